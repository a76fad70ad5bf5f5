/*
 * Mirrors native SceneConditions as a managed tree: SceneConditions holds one AmbientLightGroup,
 * which holds private wrappers for the flicker classification and flicker frequency values. Data
 * flows from native to managed: SceneConditions.SetFromCpp casts the source to its ambient-light
 * part and passes it to AmbientLightGroup.SetFromCpp, which fills both wrappers. Each wrapper owns
 * one native value, frees it on disposal through Module1.delete, and follows the same flag-guarded
 * Dispose pattern.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Galberio.NET
{
    public class SceneConditions
    {
        public class AmbientLightGroup
        {
            /// <summary>
            /// Owns the native flicker-classification value. Its unmanaged path passes the pointer
            /// and the constant 4U to Module1.delete.
            /// </summary>
            private class FlickerClassificationCppWrapperType : IDisposable
            {
                protected unsafe Galberio.SceneConditions.AmbientLight.FlickerClassification* m_pClass;
                protected bool m_isDisposed;
                        
                public bool IsDisposed
                {
                    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }
                
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeManagedState();
                    }
                    else
                    {
                        DisposeUnmanagedState();
                    }
                }
                
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
                
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        // After the first pass the field is null, so any later pass, such as
                        // Dispose(false) after Dispose(), hands null to Module1.delete.
                        Module1.delete(m_pClass, 4U);
                        
                        m_pClass = null;
                            
                        GC.KeepAlive(this);
                    }
                }
                
                /// <summary>
                /// The flag ensures Dispose() runs the native delete at most once.
                /// </summary>
                private void DisposeManagedState()
                {
                    if(m_isDisposed)
                    {
                        return;
                    }
                    else
                    {
                        DisposeUnmanagedState();
                
                        m_isDisposed = true;
                    }
                }
                        
                unsafe public Galberio.SceneConditions.AmbientLight.FlickerClassification* GetNativePtr()
                {
                    return m_pClass;
                }
            }

            /// <summary>
            /// Owns the native flicker-frequency value. It uses the same pattern, with the constant
            /// 16U passed to Module1.delete.
            /// </summary>
            private class FlickerFrequencyCppWrapperType : IDisposable
            {
                protected unsafe Galberio.SceneConditions.AmbientLight.FlickerFrequency* m_pClass;
                protected bool m_isDisposed;
                        
                public bool IsDisposed
                {
                    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }
                
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        DisposeManagedState();
                    }
                    else
                    {
                        DisposeUnmanagedState();
                    }
                }
                
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                }
                
                private void DisposeUnmanagedState()
                {
                    unsafe
                    {
                        // The field is cleared afterwards so a later pass does not reuse the freed
                        // address.
                        Module1.delete(m_pClass, 16U);
                        
                        m_pClass = null;
                            
                        GC.KeepAlive(this);
                    }
                }
                
                /// <summary>
                /// Second and later Dispose() calls return here.
                /// </summary>
                private void DisposeManagedState()
                {
                    if(m_isDisposed)
                    {
                        return;
                    }
                    else
                    {
                        DisposeUnmanagedState();
                
                        m_isDisposed = true;
                    }
                }
                        
                /// <summary>
                /// Returns the owned pointer, which is null after disposal.
                /// </summary>
                unsafe public Galberio.SceneConditions.AmbientLight.FlickerFrequency* GetNativePtr()
                {
                    return m_pClass;
                }
            }
            
            /// <summary>
            /// Default values run from 0 to 4 in declared order: NoFlicker 0, UnknownFlicker 1,
            /// Grid50hz 2, Grid60hz 3, OtherFlicker 4.
            /// </summary>
            public enum FlickerClassificationOption
            {
                NoFlicker,
                UnknownFlicker,
                Grid50hz,
                Grid60hz,
                OtherFlicker,
            }

            /// <summary>
            /// Delegate type for a callback that receives an AmbientLightGroup.
            /// </summary>
            public delegate void CopyWithDelegate(AmbientLightGroup @object);

            private FlickerClassificationCppWrapperType FlickerClassificationCppWrapper;
            private FlickerFrequencyCppWrapperType FlickerFrequencyCppWrapper;

            /// <summary>
            /// Both wrappers are created up front, so SetFromCpp does not meet a null wrapper
            /// field.
            /// </summary>
            public AmbientLightGroup()
            {
                FlickerClassificationCppWrapper = new FlickerClassificationCppWrapperType();
                FlickerFrequencyCppWrapper = new FlickerFrequencyCppWrapperType();
            }

            /// <summary>
            /// Fills the classification through AssignValue, using a Module1 cast of the source. It
            /// then fills the frequency through AssignMember, using the raw source and the constant
            /// 8UL. KeepAlive follows both writes.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.SceneConditions.AmbientLight* source)
            {
                Module1.AssignValue(FlickerClassificationCppWrapper.GetNativePtr(), Module1.CastToAmbientLightFlicker(source));
                Module1.AssignMember(FlickerFrequencyCppWrapper.GetNativePtr(), source, 8UL);
                GC.KeepAlive(this);
            }
        }

        private AmbientLightGroup m_ambientLight;

        /// <summary>
        /// Settable: replacing the group changes which object SetFromCpp fills, and setting it to
        /// null makes SetFromCpp throw NullReferenceException.
        /// </summary>
        public AmbientLightGroup AmbientLight
        {
            get
            {
                return m_ambientLight;
            }
            set
            {
                m_ambientLight = value;
            }
        }

        /// <summary>
        /// Delegate type for a callback that receives a SceneConditions.
        /// </summary>
        public delegate void CopyWithDelegate(SceneConditions @object);

        public SceneConditions()
        {
            AmbientLight = new AmbientLightGroup();
        }

        /// <summary>
        /// Casts the source to its ambient-light part through Module1 and delegates to the current
        /// AmbientLight group.
        /// </summary>
        internal unsafe void SetFromCpp(Galberio.SceneConditions* source)
        {
            AmbientLight.SetFromCpp(Module1.CastToSceneAmbientLight(source));
            // Keeps this object reachable until the nested copy returns.
            GC.KeepAlive(this);
        }
    }
}
