/*
 * Mirrors native camera intrinsics into managed objects. A camera matrix group holds CX, CY, FX
 * and FY wrappers, and a distortion group holds K1, K2, K3, P1 and P2 wrappers; each wrapper owns
 * a raw native pointer and a disposed flag. Data flows one way through SetFromCpp. The top-level
 * method fetches each native sub-object from the source with a Module1 getter and passes it to the
 * matching group. The group then calls Module1.AssignMember once per wrapper with that wrapper's
 * pointer, the sub-object and a fixed number. The constructor creates both groups, which
 * SetFromCpp needs, and every wrapper frees through Module1.delete with 0x8.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Runtime.Hosting;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace Galberio.NET
{
    public partial class CameraIntrinsics
    {
        
        /// <summary>
        /// Creating both groups here is what lets SetFromCpp call into CameraMatrix and Distortion
        /// without null checks.
        /// </summary>
        public CameraIntrinsics()
        {
            this.CameraMatrix = new CameraMatrixGroup();
            this.Distortion = new DistortionGroup();
        }
        
        /// <summary>
        /// Signature for a callback that receives a CameraIntrinsics instance.
        /// </summary>
        public delegate void CopyWithDelegate(CameraIntrinsics @object);

        /// <summary>
        /// Backing fields for the two group properties, set by the constructor through the setters.
        /// </summary>
        private CameraIntrinsics.CameraMatrixGroup cameraMatrix;
        private CameraIntrinsics.DistortionGroup distortion;
        
        /// <summary>
        /// Stores any value with no check. If null is stored, the next SetFromCpp throws
        /// NullReferenceException at the CameraMatrix call. A fresh group is fine, since it builds
        /// its own wrappers.
        /// </summary>
        public CameraIntrinsics.CameraMatrixGroup CameraMatrix
        {
            get
            {
                return cameraMatrix;
            }
            
            set
            {
                cameraMatrix = value;
            }
        }
        
        /// <summary>
        /// Same null rule as CameraMatrix. A null Distortion fails only after the camera matrix
        /// step has already run.
        /// </summary>
        public CameraIntrinsics.DistortionGroup Distortion
        {
            get
            {
                return distortion;
            }
            
            set
            {
                distortion = value;
            }
        }
        
        /// <summary>
        /// Reads from source but takes no ownership of it and frees nothing, so the caller keeps
        /// responsibility for the native object.
        /// </summary>
        internal unsafe void SetFromCpp(global::Galberio.CameraIntrinsics* source)
        {
            // Each pointer a Get helper returns is used at once, while source is still alive. Its
            // lifetime depends on source, so it must not be stored beyond this call.
            // The camera matrix is copied before the distortion, so if the matrix copy throws, the
            // distortion keeps its old values. The two groups are not updated atomically.
            this.CameraMatrix.SetFromCpp(Module1.GetCameraMatrix(source));
            this.Distortion.SetFromCpp(Module1.GetDistortion(source));
            // Keeps this object reachable until both group updates have returned.
            System.GC.KeepAlive(this);
        }
        
        public partial class CameraMatrixGroup
        {
            /// <summary>
            /// One wrapper per matrix member, listed in the same order as the AssignMember calls in
            /// SetFromCpp.
            /// </summary>
            private CXCppWrapperType CXCppWrapper;
            private CYCppWrapperType CYCppWrapper;
            private FXCppWrapperType FXCppWrapper;
            private FYCppWrapperType FYCppWrapper;
            
            /// <summary>
            /// All four wrappers exist from construction, so SetFromCpp always has a wrapper to
            /// read a pointer from for each call.
            /// </summary>
            public CameraMatrixGroup()
            {
                this.CXCppWrapper = new CXCppWrapperType();
                this.CYCppWrapper = new CYCppWrapperType();
                this.FXCppWrapper = new FXCppWrapperType();
                this.FYCppWrapper = new FYCppWrapperType();
            }

            /// <summary>
            /// Makes four AssignMember calls, each pairing a wrapper's current pointer with source
            /// and a fixed number that rises by 8 per call: CX 0, CY 8, FX 16, FY 24. GetNativePtr
            /// is read at call time, so a wrapper whose pointer has been freed hands null to
            /// AssignMember. A new member needs its own wrapper, its construction above and its own
            /// call here.
            /// </summary>
            internal unsafe void SetFromCpp(global::Galberio.CameraIntrinsics.CameraMatrix* source)
            {
                Module1.AssignMember(this.CXCppWrapper.GetNativePtr(), source, 0UL);
                Module1.AssignMember(this.CYCppWrapper.GetNativePtr(), source, 8UL);
                Module1.AssignMember(this.FXCppWrapper.GetNativePtr(), source, 16UL);
                Module1.AssignMember(this.FYCppWrapper.GetNativePtr(), source, 24UL);
                // Keeps this group reachable until the last AssignMember has returned, since the
                // calls use pointers owned by its wrappers.
                System.GC.KeepAlive(this);
            }
            
            /// <summary>
            /// Signature for a callback that receives a CameraMatrixGroup instance.
            /// </summary>
            public delegate void CopyWithDelegate(CameraMatrixGroup @object);
            
            /// <summary>
            /// Owns one native CX pointer. Disposal follows the same sequence as the CameraInfo
            /// wrappers, and the free step calls Module1.delete with 0x8 without a null test.
            /// </summary>
            private class CXCppWrapperType : System.IDisposable
            {
                
                /// <summary>
                /// This is the pointer SetFromCpp passes as the first argument for CX; it becomes
                /// null after InternalFreeNative.
                /// </summary>
                protected unsafe global::Galberio.CameraIntrinsics.CameraMatrix.CX* m_pClass;
                
                /// <summary>
                /// Set only on the Dispose(true) path, after the native free returns.
                /// </summary>
                protected bool m_isDisposed;
                
                /// <summary>
                /// Once the flag is set, repeated Dispose() calls stop here. If the free throws,
                /// the flag stays false and the next call retries.
                /// </summary>
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // The pointer goes to the helper unchecked, so on a second free through
                    // Dispose(false) it receives null.
                    Module1.delete(this.m_pClass, 0x8);
                    // Cleared so that a later SetFromCpp passes null for CX rather than a freed
                    // address.
                    this.m_pClass = null;
                    // Keeps this wrapper alive until the native delete completes.
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.CameraMatrix.CX* GetNativePtr()
                {
                    // Returned without any disposed check. The wrapper still owns the memory, so
                    // callers such as SetFromCpp use it but never free it.
                    return this.m_pClass;
                }
                
                /// <summary>
                /// Reflects only the flag, so it stays false after Dispose(false) even though the
                /// pointer is already cleared.
                /// </summary>
                public bool IsDisposed
                {
                    // Marshals the bool return as a single byte for interop callers.
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // True goes through the guarded InternalDispose. False frees directly and
                    // leaves the flag false, so a later Dispose() calls InternalFreeNative again
                    // with a null pointer.
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                /// <summary>
                /// SuppressFinalize follows the free, so a throwing free leaves finalization
                /// unsuppressed.
                /// </summary>
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as the CX wrapper, holding the CY pointer that SetFromCpp passes with
            /// 8.
            /// </summary>
            private class CYCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.CameraMatrix.CY* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as CX.
                    Module1.delete(this.m_pClass, 0x8);
                    // A cleared pointer here means the next SetFromCpp passes null for CY.
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.CameraMatrix.CY* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Dispose(false) skips the flag, exactly as in the CX wrapper.
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as the CX wrapper, holding the FX pointer that SetFromCpp passes with
            /// 16.
            /// </summary>
            private class FXCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.CameraMatrix.FX* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as the other matrix wrappers.
                    Module1.delete(this.m_pClass, 0x8);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.CameraMatrix.FX* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Only the true branch records disposal in m_isDisposed.
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as the CX wrapper, holding the FY pointer that SetFromCpp passes with
            /// 24, the last of the four calls.
            /// </summary>
            private class FYCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.CameraMatrix.FY* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as the other matrix wrappers.
                    Module1.delete(this.m_pClass, 0x8);
                    // After this reset, FY's slot in SetFromCpp receives null.
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.CameraMatrix.FY* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

        }
        
        public partial class DistortionGroup
        {
            /// <summary>
            /// One wrapper per distortion member, in the same order as the AssignMember calls in
            /// SetFromCpp: three K entries, then two P entries.
            /// </summary>
            private K1CppWrapperType K1CppWrapper;
            private K2CppWrapperType K2CppWrapper;
            private K3CppWrapperType K3CppWrapper;
            private P1CppWrapperType P1CppWrapper;
            private P2CppWrapperType P2CppWrapper;
            
            /// <summary>
            /// All five wrappers are created together, so none is null when SetFromCpp reads their
            /// pointers.
            /// </summary>
            public DistortionGroup()
            {
                this.K1CppWrapper = new K1CppWrapperType();
                this.K2CppWrapper = new K2CppWrapperType();
                this.K3CppWrapper = new K3CppWrapperType();
                this.P1CppWrapper = new P1CppWrapperType();
                this.P2CppWrapper = new P2CppWrapperType();
            }

            /// <summary>
            /// Makes five AssignMember calls with numbers rising by 8 per call: K1 0, K2 8, K3 16,
            /// P1 24, P2 32. The calls run in order, so if one throws, the wrappers listed before
            /// it have already been passed to AssignMember and the rest have not. As with the
            /// matrix group, a freed wrapper contributes null.
            /// </summary>
            internal unsafe void SetFromCpp(global::Galberio.CameraIntrinsics.Distortion* source)
            {
                Module1.AssignMember(this.K1CppWrapper.GetNativePtr(), source, 0UL);
                Module1.AssignMember(this.K2CppWrapper.GetNativePtr(), source, 8UL);
                Module1.AssignMember(this.K3CppWrapper.GetNativePtr(), source, 16UL);
                Module1.AssignMember(this.P1CppWrapper.GetNativePtr(), source, 24UL);
                Module1.AssignMember(this.P2CppWrapper.GetNativePtr(), source, 32UL);
                // Keeps this group reachable until the fifth AssignMember has returned.
                System.GC.KeepAlive(this);
            }
            
            /// <summary>
            /// Signature for a callback that receives a DistortionGroup instance.
            /// </summary>
            public delegate void CopyWithDelegate(DistortionGroup @object);
            
            /// <summary>
            /// Owns the K1 pointer that SetFromCpp passes with 0. The disposal sequence and the
            /// unguarded 0x8 delete match the matrix wrappers.
            /// </summary>
            private class K1CppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.Distortion.K1* m_pClass;
                
                protected bool m_isDisposed;
                
                /// <summary>
                /// Early return once disposed; the flag is written only after a free that returns
                /// normally.
                /// </summary>
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Null reaches the helper here when the pointer was already cleared by an
                    // earlier free.
                    Module1.delete(this.m_pClass, 0x8);
                    // Clearing keeps GetNativePtr, and through it SetFromCpp, away from freed
                    // memory.
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.Distortion.K1* GetNativePtr()
                {
                    // Returned without ownership; the wrapper remains responsible for freeing it.
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // The false branch frees without recording disposal, so IsDisposed stays false
                    // afterwards.
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            
            /// <summary>
            /// Same structure as K1, holding the K2 pointer that SetFromCpp passes with 8.
            /// </summary>
            private class K2CppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.Distortion.K2* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as K1.
                    Module1.delete(this.m_pClass, 0x8);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.Distortion.K2* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    // Dispose(false) leaves m_isDisposed untouched, as in K1.
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as K1, holding the K3 pointer that SetFromCpp passes with 16.
            /// </summary>
            private class K3CppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.Distortion.K3* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as K1.
                    Module1.delete(this.m_pClass, 0x8);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.Distortion.K3* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as K1, holding the P1 pointer that SetFromCpp passes with 24.
            /// </summary>
            private class P1CppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.Distortion.P1* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as K1.
                    Module1.delete(this.m_pClass, 0x8);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.Distortion.P1* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            
            /// <summary>
            /// Same structure as K1, holding the P2 pointer that SetFromCpp passes with 32, the
            /// last of the five calls.
            /// </summary>
            private class P2CppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraIntrinsics.Distortion.P2* m_pClass;
                
                protected bool m_isDisposed;
                
                private void InternalDispose()
                {
                    if (this.m_isDisposed)
                    {
                        return;
                    }
                    
                    this.InternalFreeNative();
                    this.m_isDisposed = true;
                }
                
                private unsafe void InternalFreeNative()
                {
                    // Same unguarded 0x8 delete as K1.
                    Module1.delete(this.m_pClass, 0x8);
                    // A cleared P2 pointer means the final AssignMember call in SetFromCpp
                    // receives null.
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraIntrinsics.Distortion.P2* GetNativePtr()
                {
                    return this.m_pClass;
                }
                
                public bool IsDisposed
                {
                    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return this.m_isDisposed;
                    }
                }
                
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
                protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        this.InternalDispose();
                        return;
                    }
                    else
                    {
                        this.InternalFreeNative();
                        return;
                    }
                }
                
                public void Dispose()
                {
                    this.Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

        }
    }
}
