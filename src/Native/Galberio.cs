/*
 * Declares the opaque, size-only value types of Galberio and its sub-namespaces. Each struct is
 * empty and relies on StructLayout Size to reserve a fixed block, so copying one moves exactly
 * that many bytes while no field exposes its contents. Nesting only builds qualified names: a
 * nested type is not a field, so it neither adds to nor sits inside its outer struct's size.
 * Public types are visible to other assemblies and the rest are internal. ComputeBackend is the
 * only declaration here with named values, and no state or call order links the types.
 */
namespace Galberio
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Application
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CUDAStreamPtr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CalibrationHandleWrapper
    {
    }

    /// <summary>
    /// Being public, this 16-byte layout is visible outside the assembly, so changing Size changes
    /// a contract that other assemblies can observe.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct Camera
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct CameraAddress
    {
    }

    /// <summary>
    /// The outer struct is 8 bytes and holds neither CameraMatrix nor Distortion. Those are
    /// separate types reached by qualified names such as CameraIntrinsics.CameraMatrix.FX.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CameraIntrinsics
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct CameraMatrix
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct CX
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct CY
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct FX
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct FY
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Distortion
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct K1
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct K2
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct K3
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct P1
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct P2
            {
            }
        }
    }

    /// <summary>
    /// Inside CameraState the simple name Temperature binds to the nested CameraState.Temperature,
    /// not to Galberio.CameraHealth.Temperature. The two differ in their nested members, with
    /// General and PCB only here, so code must qualify which one it means.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CameraState
    {
        /// <summary>
        /// Size = 1 is what an empty struct gets by default, so the attribute here and on Connected
        /// only states the size explicitly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct Available
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct Connected
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct InaccessibleReason
        {
        }

        /// <summary>
        /// Network.Ethernet and Network.LocalInterface.Ethernet are distinct types that share a
        /// name, and each declares its own LinkSpeed, so a value of one cannot be assigned to the
        /// other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Network
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Ethernet
            {
                [StructLayout(LayoutKind.Sequential, Size = 4)]
                internal struct LinkSpeed
                {
                }
            }

            /// <summary>
            /// This Hostname is 40 bytes while NetworkConfiguration.Hostname is 48, so the two
            /// cannot stand in for each other even through a raw byte copy of one size.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            internal struct Hostname
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct IPV4
            {
                [StructLayout(LayoutKind.Sequential, Size = 40)]
                internal struct Address
                {
                }
            }

            /// <summary>
            /// Its 80 bytes are its own. The nested IPV4.Subnet also declares 80 bytes, but nesting
            /// places no Subnet inside LocalInterface.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 80)]
            internal struct LocalInterface
            {
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Ethernet
                {
                    [StructLayout(LayoutKind.Sequential, Size = 4)]
                    internal struct LinkSpeed
                    {
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct IPV4
                {
                    /// <summary>
                    /// The Subnet struct declares 80 bytes and, separately, nests Address and Mask
                    /// at 40 bytes each. Those nested types are not fields, so the matching total
                    /// is not a layout the compiler enforces.
                    /// </summary>
                    [StructLayout(LayoutKind.Sequential, Size = 80)]
                    internal struct Subnet
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 40)]
                        internal struct Address
                        {
                        }

                        /// <summary>
                        /// Within Subnet the name Mask means this 40-byte struct and hides the
                        /// public 32-byte Galberio.Mask, so code placed here must write
                        /// global::Galberio.Mask to reach the outer type.
                        /// </summary>
                        [StructLayout(LayoutKind.Sequential, Size = 40)]
                        internal struct Mask
                        {
                        }
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 40)]
                internal struct InterfaceName
                {
                }
            }
        }

        /// <summary>
        /// Status is 4 bytes here, unlike the 8-byte Status types under the CameraHealth
        /// namespaces. They are unrelated declarations.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        internal struct Status
        {
        }

        /// <summary>
        /// Nests five 8-byte types. Three of the names, DMD, LED and Lens, repeat in
        /// CameraHealth.Temperature but resolve to different types there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Temperature
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct DMD
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct General
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct LED
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Lens
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct PCB
            {
            }
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CaptureHandleWrapper
    {
    }

    /// <summary>
    /// The four color structs share one 4-byte size but are separate types, so moving a value from
    /// one to another takes explicit code rather than an assignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ColorBGRA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ColorBGRA_SRGB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ColorRGBA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ColorSRGB
    {
    }

    /// <summary>
    /// Members take implicit int values by position, Cuda 0 and OpenCL 1, and
    /// default(ComputeBackend) is therefore Cuda. Inserting or reordering members changes the
    /// number stored for an existing name.
    /// </summary>
    internal enum ComputeBackend
    {
        Cuda,
        OpenCL,
    }

    /// <summary>
    /// Inside FrameInfo.SystemInfo the simple name ComputeDevice resolves to the nested 8-byte
    /// struct instead of this public 16-byte one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct ComputeDevice
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConfigHandleWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct DeviceHandleWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct FloatMatrix4
    {
    }

    /// <summary>
    /// Frame and Frame2D have the same 16-byte size and public visibility but are unrelated types,
    /// so neither converts to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct Frame
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct Frame2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FrameHandleWrapper
    {
    }

    /// <summary>
    /// The outer FrameInfo is 8 bytes. Diagnostics, Metrics, SoftwareVersion, SystemInfo and
    /// TimeStamp are declared inside it for naming only and add nothing to that size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FrameInfo
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Diagnostics
        {
            [StructLayout(LayoutKind.Sequential, Size = 1)]
            internal struct PacketLoss
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Metrics
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct AcquisitionTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct CaptureTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct KernelComputeTime
            {
            }

            /// <summary>
            /// ReprocessingTime and TransferTime are 16 bytes while the other Metrics types are 8,
            /// so code sizing storage for these values must take each type's own size.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct ReprocessingTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct ThrottlingTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct TransferTime
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct SoftwareVersion
        {
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            internal struct Core
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct SystemInfo
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct CPU
            {
                /// <summary>
                /// CPU.Model and SystemInfo.ComputeDevice.Model are distinct 40-byte types, and
                /// neither is the 4-byte Galberio.CameraInfo.Model.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 40)]
                internal struct Model
                {
                }
            }

            /// <summary>
            /// This nested ComputeDevice hides the public Galberio.ComputeDevice for any code
            /// written inside SystemInfo. Referring to the outer type there requires
            /// global::Galberio.ComputeDevice.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct ComputeDevice
            {
                [StructLayout(LayoutKind.Sequential, Size = 40)]
                internal struct Model
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 40)]
                internal struct Vendor
                {
                }
            }

            [StructLayout(LayoutKind.Sequential, Size = 40)]
            internal struct OperatingSystem
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct TimeStamp
        {
        }
    }

    /// <summary>
    /// A public 32-byte block, distinct from the 40-byte Mask nested under
    /// CameraState.Network.LocalInterface.IPV4.Subnet.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    public struct Mask
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ModelHandleWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NetworkConfiguration
    {
        /// <summary>
        /// This Hostname is 48 bytes, 8 more than CameraState.Network.Hostname, so neither type can
        /// stand in for the other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        internal struct Hostname
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct IPV4
        {
            [StructLayout(LayoutKind.Sequential, Size = 40)]
            internal struct Address
            {
            }

            /// <summary>
            /// IPV4.Mode is 4 bytes, while the Mode types under Settings and Settings2D are 8, so
            /// the shared name implies no shared layout.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct Mode
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 40)]
            internal struct SubnetMask
            {
            }
        }
    }

    /// <summary>
    /// NormalXYZ and PointXYZ are both 12 bytes but are separate types, so one cannot be assigned
    /// to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct NormalXYZ
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpenCLCommandQueuePtr
    {
    }

    /// <summary>
    /// PointCloud and UnorganizedPointCloud are both public 16-byte types with no relation between
    /// them in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct PointCloud
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointCloudHandleWrapper
    {
    }

    /// <summary>
    /// The point types are 4, 8, 12 and 16 bytes for PointZ, PointXY, PointXYZ and PointXYZW.
    /// Viewing an array of one as another therefore changes the element count, and any
    /// reinterpreting cast must account for the size ratio.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXY
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct PointXYZ
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PointXYZW
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointZ
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProfileHandleWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct Resolution
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ResultHandleWrapper
    {
    }

    /// <summary>
    /// The 8-byte outer struct holds neither nested type. AmbientLight nests FlickerClassification
    /// at 4 bytes and FlickerFrequency at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SceneConditions
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct AmbientLight
        {
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct FlickerClassification
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct FlickerFrequency
            {
            }
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SessionHandleWrapper
    {
    }

    /// <summary>
    /// Settings is declared as 8 bytes while Settings2D is 160. Each nests its own Acquisition,
    /// Processing and Sampling types, so a Settings.Acquisition and a Settings2D.Acquisition share
    /// a 64-byte size but remain different types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Settings
    {
        /// <summary>
        /// Declares 64 bytes of its own. Its four nested 16-byte types happen to total 64, but
        /// nesting does not place them inside it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 64)]
        internal struct Acquisition
        {
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Aperture
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Brightness
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct ExposureTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Gain
            {
            }
        }

        /// <summary>
        /// Acquisitions, at 8 bytes, is unrelated to the 64-byte Acquisition, though the names
        /// differ only by a final s.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Acquisitions
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Diagnostics
        {
            /// <summary>
            /// Every Enabled struct under Settings and Settings2D is a separate 2-byte type, so
            /// none can be assigned to another despite the shared name and size.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 2)]
            internal struct Enabled
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Engine
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Processing
        {
            /// <summary>
            /// Inside Settings.Processing the simple name Color refers to this nested struct. It
            /// has no bearing on ColorRGBA and the other color types declared directly in Galberio.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Color
            {
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Balance
                {
                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Blue
                    {
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Green
                    {
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Red
                    {
                    }
                }

                /// <summary>
                /// Inside Settings.Processing.Color, and likewise inside Filters, the name
                /// Experimental resolves to the nested struct rather than the Galberio.Experimental
                /// namespace. Code placed there must write global::Galberio.Experimental to reach
                /// the namespace.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Experimental
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Mode
                    {
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct Gamma
                {
                }
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Filters
            {
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Cluster
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Removal
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct MaxNeighborDistance
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct MinArea
                        {
                        }
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Experimental
                {
                    /// <summary>
                    /// Correction and Removal each nest their own Enabled, a 2-byte struct, beside
                    /// a 16-byte type. The two Enabled types are still distinct from each other.
                    /// </summary>
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct ContrastDistortion
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 8)]
                        internal struct Correction
                        {
                            [StructLayout(LayoutKind.Sequential, Size = 2)]
                            internal struct Enabled
                            {
                            }

                            [StructLayout(LayoutKind.Sequential, Size = 16)]
                            internal struct Strength
                            {
                            }
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 8)]
                        internal struct Removal
                        {
                            [StructLayout(LayoutKind.Sequential, Size = 2)]
                            internal struct Enabled
                            {
                            }

                            [StructLayout(LayoutKind.Sequential, Size = 16)]
                            internal struct Threshold
                            {
                            }
                        }
                    }
                }

                /// <summary>
                /// Under Repair, HoleSize is 16 bytes while Strictness is 8, so these siblings do
                /// not share one value size.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Hole
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Repair
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct HoleSize
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 8)]
                        internal struct Strictness
                        {
                        }
                    }
                }

                /// <summary>
                /// Removal, Repair and Suppression each declare their own Enabled type. Only
                /// Removal adds a Threshold, a 16-byte struct.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Noise
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Removal
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct Threshold
                        {
                        }
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Repair
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Suppression
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }
                    }
                }

                /// <summary>
                /// Outlier.Removal.Threshold and Noise.Removal.Threshold are separate 16-byte types
                /// with identical shapes.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Outlier
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Removal
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct Threshold
                        {
                        }
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Reflection
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Removal
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        /// <summary>
                        /// This Mode, Resampling.Mode and Color.Experimental.Mode are all 8 bytes
                        /// yet remain three unrelated types.
                        /// </summary>
                        [StructLayout(LayoutKind.Sequential, Size = 8)]
                        internal struct Mode
                        {
                        }
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Smoothing
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Gaussian
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }

                        [StructLayout(LayoutKind.Sequential, Size = 16)]
                        internal struct Sigma
                        {
                        }
                    }
                }
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Resampling
            {
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Mode
                {
                }
            }
        }

        /// <summary>
        /// Box nests a 24-byte Extents and three 16-byte points, PointA, PointB and PointO. Depth
        /// nests a 24-byte Range. Each also has its own Enabled type.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct RegionOfInterest
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Box
            {
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                internal struct Enabled
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 24)]
                internal struct Extents
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct PointA
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct PointB
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct PointO
                {
                }
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Depth
            {
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                internal struct Enabled
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 24)]
                internal struct Range
                {
                }
            }
        }

        /// <summary>
        /// Settings.Sampling nests Color and Pixel. Settings2D.Sampling repeats both names and adds
        /// Interval, but all of these are distinct types.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Sampling
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Color
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Pixel
            {
            }
        }
    }

    /// <summary>
    /// At 160 bytes Settings2D is far larger than the 8-byte Settings, so code that allocates or
    /// copies either must use that type's own size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 160)]
    internal struct Settings2D
    {
        [StructLayout(LayoutKind.Sequential, Size = 64)]
        internal struct Acquisition
        {
            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Aperture
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Brightness
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct ExposureTime
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 16)]
            internal struct Gain
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Acquisitions
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Diagnostics
        {
            [StructLayout(LayoutKind.Sequential, Size = 2)]
            internal struct Enabled
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Processing
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Color
            {
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Balance
                {
                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Blue
                    {
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Green
                    {
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 16)]
                    internal struct Red
                    {
                    }
                }

                /// <summary>
                /// Settings2D's Color.Experimental adds HighlightSuppression next to Mode. That
                /// member does not exist under Settings.Processing.Color.Experimental.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 8)]
                internal struct Experimental
                {
                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct HighlightSuppression
                    {
                        [StructLayout(LayoutKind.Sequential, Size = 2)]
                        internal struct Enabled
                        {
                        }
                    }

                    [StructLayout(LayoutKind.Sequential, Size = 8)]
                    internal struct Mode
                    {
                    }
                }

                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct Gamma
                {
                }
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Sampling
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Color
            {
            }

            /// <summary>
            /// Interval appears only in Settings2D.Sampling and nests a 16-byte Duration and a
            /// 2-byte Enabled.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Interval
            {
                [StructLayout(LayoutKind.Sequential, Size = 16)]
                internal struct Duration
                {
                }

                [StructLayout(LayoutKind.Sequential, Size = 2)]
                internal struct Enabled
                {
                }
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Pixel
            {
            }
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SettingsHandleWrapper
    {
    }

    /// <summary>
    /// Its 16 bytes are twice the size of CUDAStreamPtr or OpenCLCommandQueuePtr, but it declares
    /// no field tying it to either type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct StreamOrQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct UnorganizedPointCloud
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct et
    {
    }

    /// <summary>
    /// The four image types are each 32 bytes and distinct from one another. They are also distinct
    /// from the 8-byte Array2D types declared after them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ColorRgbaImage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ColorBgraImage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ColorSrgbImage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ColorBgraSrgbImage
    {
    }

    /// <summary>
    /// The Array2D types are all 8 bytes. Matching sizes do not make them interchangeable, and an
    /// assignment between them does not compile.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ColorRgbaArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ColorBgraArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ColorSrgbArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ColorBgraSrgbArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MaskArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYZArray2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointXYArray2D
    {
    }

    /// <summary>
    /// C# structs cannot inherit, so ColorRgbaBase has no type relation to ColorRgbaImage or
    /// ColorRGBA despite the name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ColorRgbaBase
    {
    }
}

namespace Galberio.Calibration
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Code written inside Galberio.Experimental resolves the name Calibration to
    /// Galberio.Experimental.Calibration, so the public types here need a Galberio.Calibration or
    /// global:: prefix from there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct AccuracyEstimate
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CameraCorrection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct CameraVerification
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct DetectionResult
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct DetectionResultFiducialMarkers
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HandEyeInput
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct HandEyeOutput
    {
    }

    /// <summary>
    /// HandEyeResidual is 16 bytes and MultiCameraResidual is 4, so the two residual types are not
    /// interchangeable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct HandEyeResidual
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct InfieldCorrectionInput
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct MarkerDictionary
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct MarkerShape
    {
    }

    /// <summary>
    /// MultiCameraOutput and Pose are both public 64-byte blocks with no relation between them in
    /// C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    public struct MultiCameraOutput
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    public struct MultiCameraResidual
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    public struct Pose
    {
    }
}

namespace Galberio.CameraHealth
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Overall
    {
    }

    /// <summary>
    /// Nests DMD, LED and Lens, each with its own Status and Value types. None of them is the
    /// CameraState.Temperature type of the same name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Temperature
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct DMD
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Status
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Value
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct LED
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Status
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Value
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct Lens
        {
            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Status
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 8)]
            internal struct Value
            {
            }
        }
    }
}

namespace Galberio.CameraHealth.Fan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Status and Value are redeclared in Fan, InfieldVerification, MaxTransferSpeed and Memory. A
    /// file with using directives for two of these namespaces finds the simple names ambiguous and
    /// must qualify them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Status
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Value
    {
    }
}

namespace Galberio.CameraHealth.InfieldVerification
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Status
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Value
    {
    }
}

namespace Galberio.CameraHealth.MaxTransferSpeed
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Status
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Value
    {
    }
}

namespace Galberio.CameraHealth.Memory
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Status
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Value
    {
    }
}

namespace Galberio.CameraInfo
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct FirmwareVersion
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct HardwareRevision
    {
    }

    /// <summary>
    /// Model is 4 bytes while ModelName and the other CameraInfo strings-sized types are 40, so
    /// Model and ModelName cannot share storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Model
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ModelName
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct SerialNumber
    {
    }
}

namespace Galberio.CameraInfo.Revision
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Major and Minor are separate 4-byte types inside the Revision namespace, reached as
    /// Galberio.CameraInfo.Revision.Major and .Minor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Major
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Minor
    {
    }
}

namespace Galberio.CameraInfo.UserData
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MaxSizeBytes
    {
    }
}

namespace Galberio.CaptureAssistant
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The 8-byte outer struct nests AmbientLightFrequency at 4 bytes and MaxCaptureTime at 8, and
    /// neither is stored inside it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SuggestSettingsParameters
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        internal struct AmbientLightFrequency
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct MaxCaptureTime
        {
        }
    }
}

namespace Galberio.Experimental
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ConvergenceCriteria nests two 4-byte thresholds, and MaxCorrespondenceDistance and
    /// MaxIterationCount are also 4 bytes. All are separate types nested for naming only.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LocalPointCloudRegistrationParameters
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct ConvergenceCriteria
        {
            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct RMSEDiffThreshold
            {
            }

            [StructLayout(LayoutKind.Sequential, Size = 4)]
            internal struct SourceCoverageDiffThreshold
            {
            }
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        internal struct MaxCorrespondenceDistance
        {
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        internal struct MaxIterationCount
        {
        }
    }
}

namespace Galberio.Experimental.Calibration.HandEyeLowDOF
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The singular and plural names, as in FixedPlacementOfFiducialMarker and
    /// FixedPlacementOfFiducialMarkers, are distinct public 8-byte types, so one cannot be passed
    /// where the other is expected.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FixedPlacementOfCalibrationBoard
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FixedPlacementOfCalibrationObjects
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FixedPlacementOfFiducialMarker
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct FixedPlacementOfFiducialMarkers
    {
    }
}

namespace Galberio.Experimental.PointCloudExport.FileFormat
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// PCD and PLY are 56 bytes, XYZ 48 and ZDF 40, so each export type must be created as itself.
    /// The public XYZ here is also unrelated to PointXYZ in Galberio.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    public struct PCD
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    public struct PLY
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    public struct XYZ
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    public struct ZDF
    {
    }
}

namespace Galberio.Experimental.Toolbox
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct LocalPointCloudRegistrationResult
    {
    }
}

namespace Galberio.NET.Firmware
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ProgressCallbackProxy
    {
    }
}

namespace Galberio.Presets
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Preset is 680 bytes and Preset2D 200, while Category and Category2D are both 72 yet remain
    /// distinct types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 200)]
    internal struct Preset2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 680)]
    internal struct Preset
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct Category2D
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct Category
    {
    }
}

namespace Galberio.Projection
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct ProjectedImage
    {
    }
}
