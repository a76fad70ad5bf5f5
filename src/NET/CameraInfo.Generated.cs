/*
 * Models camera description data as a managed object that owns one small disposable wrapper per
 * native field. FirmwareVersion, HardwareRevision, Model, ModelName and SerialNumber wrappers sit
 * directly on CameraInfo, Major and Minor sit under RevisionGroup, and MaxSizeBytes sits under
 * UserDataGroup. Each wrapper keeps a raw native pointer and a disposed flag, hands the pointer
 * out through GetNativePtr, and releases it through a Module1 delete helper when disposed. The
 * CameraInfo constructor builds every wrapper and both groups, so all of them are non-null until a
 * caller replaces a group through its setter. The assembly-level BestFitMapping setting turns off
 * best-fit substitution in ANSI string marshaling for the whole assembly and makes unmappable
 * characters throw.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Runtime.Hosting;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

[assembly: BestFitMapping(false, ThrowOnUnmappableChar = true)]


namespace Galberio.NET
{
    /// <summary>
    /// The five wrapper fields are private, and only the two groups are public, through Revision
    /// and UserData.
    /// </summary>
    public class CameraInfo
    {
        /// <summary>
        /// Each field owns its wrapper. CameraInfo does not implement IDisposable, so a wrapper's
        /// native pointer is released only through that wrapper's own Dispose.
        /// </summary>
        private FirmwareVersionCppWrapperType FirmwareVersionCppWrapper;
        private HardwareRevisionCppWrapperType HardwareRevisionCppWrapper;
        private ModelCppWrapperType ModelCppWrapper;
        private ModelNameCppWrapperType ModelNameCppWrapper;
        private SerialNumberCppWrapperType SerialNumberCppWrapper;
        
        /// <summary>
        /// Creates every wrapper and both groups up front. None of the steps depends on another,
        /// since each constructor is parameterless and touches only its own object.
        /// </summary>
        public CameraInfo()
        {
            this.FirmwareVersionCppWrapper = new FirmwareVersionCppWrapperType();
            this.HardwareRevisionCppWrapper = new HardwareRevisionCppWrapperType();
            this.ModelCppWrapper = new ModelCppWrapperType();
            this.ModelNameCppWrapper = new ModelNameCppWrapperType();
            // Goes through the Revision setter, which stores into the revision field declared
            // further down. Where a field is declared in the class does not matter in C#.
            this.Revision = new RevisionGroup();
            this.SerialNumberCppWrapper = new SerialNumberCppWrapperType();
            this.UserData = new UserDataGroup();
        }
        
        /// <summary>
        /// Signature for a callback that receives a CameraInfo instance.
        /// </summary>
        public delegate void CopyWithDelegate(CameraInfo @object);
        
        /// <summary>
        /// Owns one native FirmwareVersion pointer. Dispose() runs InternalDispose, which frees the
        /// pointer and sets the disposed flag. Dispose() then suppresses finalization.
        /// </summary>
        private class FirmwareVersionCppWrapperType : System.IDisposable
        {
            
            /// <summary>
            /// Null means nothing is held. InternalFreeNative resets it to null after the delete
            /// call, so GetNativePtr returns null once the pointer is freed.
            /// </summary>
            protected unsafe global::Galberio.CameraInfo.FirmwareVersion* m_pClass;
            
            /// <summary>
            /// Set only by InternalDispose, after the native free has returned. The Dispose(false)
            /// path frees the pointer without setting this flag.
            /// </summary>
            protected bool m_isDisposed;
            
            /// <summary>
            /// Once the flag is set, a repeated Dispose() returns here without touching native
            /// memory. The flag is written after the free, so if the free throws, the wrapper still
            /// reads as not disposed and a later Dispose() tries again.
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
            
            /// <summary>
            /// The null test skips the native delete when nothing is held. For example, a second
            /// free through Dispose(false) finds the pointer already cleared and does nothing.
            /// </summary>
            private unsafe void InternalFreeNative()
            {
                if (null != this.m_pClass)
                {
                    Module1.DeleteFirmwareVersion(this.m_pClass, 0x1);
                }
                // Clearing the pointer after the delete stops GetNativePtr from handing out freed
                // memory and lets the null test above skip later calls.
                this.m_pClass = null;
                // Keeps this wrapper reachable until the native delete has returned, so the
                // garbage collector cannot treat it as dead while its pointer is in use.
                System.GC.KeepAlive(this);
            }
            
            // Get pointer to wrapped instance
            public unsafe global::Galberio.CameraInfo.FirmwareVersion* GetNativePtr()
            {
                // Returns the pointer as stored, with no disposed check, and gives the caller no
                // ownership. The wrapper still frees it, so a caller that deleted it too would
                // free the same memory twice.
                return this.m_pClass;
            }
            
            /// <summary>
            /// Reports only the flag. It stays false after Dispose(false), even though the native
            /// pointer has been freed and cleared.
            /// </summary>
            public bool IsDisposed
            {
                // Marshals the bool return as a single byte when the getter is reached through
                // interop.
                [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    return this.m_isDisposed;
                }
            }
            
            /// <summary>
            /// The body has no try block, so an exception raised by the native delete propagates to
            /// whoever called Dispose.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                // True takes the guarded path through InternalDispose. False frees directly and
                // leaves m_isDisposed unchanged, so a later Dispose() still runs
                // InternalFreeNative; it then finds a null pointer and skips the delete.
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
            /// SuppressFinalize runs after the free, so if the free throws, finalization is not
            /// suppressed.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Same ownership and disposal sequence as the FirmwareVersion wrapper, holding a
        /// HardwareRevision pointer and freeing it through DeleteHardwareRevision.
        /// </summary>
        private class HardwareRevisionCppWrapperType : System.IDisposable
        {
            
            protected unsafe global::Galberio.CameraInfo.HardwareRevision* m_pClass;
            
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
                if (null != this.m_pClass)
                {
                    // Reached only for a non-null pointer, so a cleared wrapper never passes null
                    // to DeleteHardwareRevision.
                    Module1.DeleteHardwareRevision(this.m_pClass, 0x1);
                }
                this.m_pClass = null;
                System.GC.KeepAlive(this);
            }
            
            // Get pointer to wrapped instance
            public unsafe global::Galberio.CameraInfo.HardwareRevision* GetNativePtr()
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
                // As in the FirmwareVersion wrapper, the false branch bypasses the disposed flag.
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
        /// Differs from the FirmwareVersion wrapper only in its free step: it calls the generic
        /// Module1.delete with 0x4 and does not test the pointer for null first.
        /// </summary>
        private class ModelCppWrapperType : System.IDisposable
        {
            
            protected unsafe global::Galberio.CameraInfo.Model* m_pClass;
            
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
                // There is no null test here. After a first free the pointer is null, so a second
                // free through Dispose(false) hands null to Module1.delete, and the outcome then
                // rests on that helper.
                Module1.delete(this.m_pClass, 0x4);
                // Reset after the call so GetNativePtr no longer returns the freed address.
                this.m_pClass = null;
                System.GC.KeepAlive(this);
            }
            
            // Get pointer to wrapped instance
            public unsafe global::Galberio.CameraInfo.Model* GetNativePtr()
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
        /// Same pattern as the FirmwareVersion wrapper, null-tested, with DeleteModelName as the
        /// free call.
        /// </summary>
        private class ModelNameCppWrapperType : System.IDisposable
        {
            
            protected unsafe global::Galberio.CameraInfo.ModelName* m_pClass;
            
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
                if (null != this.m_pClass)
                {
                    Module1.DeleteModelName(this.m_pClass, 0x1);
                }
                // Cleared even when it was already null, which keeps this method repeatable.
                this.m_pClass = null;
                System.GC.KeepAlive(this);
            }
            
            // Get pointer to wrapped instance
            public unsafe global::Galberio.CameraInfo.ModelName* GetNativePtr()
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
        /// Public group holding the Major and Minor wrappers. CameraInfo's constructor creates one,
        /// and if the Revision setter replaces it, CameraInfo no longer references the old group or
        /// its wrappers.
        /// </summary>
        public class RevisionGroup
        {
            private MajorCppWrapperType MajorCppWrapper;
            private MinorCppWrapperType MinorCppWrapper;
            
            /// <summary>
            /// Both wrappers are created together, so a group never holds one without the other.
            /// </summary>
            public RevisionGroup()
            {
                this.MajorCppWrapper = new MajorCppWrapperType();
                this.MinorCppWrapper = new MinorCppWrapperType();
            }
            
            public delegate void CopyWithDelegate(RevisionGroup @object);
            
            /// <summary>
            /// Follows the Model wrapper: it frees through the generic Module1.delete with 0x4 and
            /// has no null test.
            /// </summary>
            private class MajorCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraInfo.Revision.Major* m_pClass;
                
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
                    // Null is passed through as well when the pointer was already cleared, exactly
                    // as in the Model wrapper.
                    Module1.delete(this.m_pClass, 0x4);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraInfo.Revision.Major* GetNativePtr()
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
            /// Identical to the Major wrapper except for the pointee type.
            /// </summary>
            private class MinorCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraInfo.Revision.Minor* m_pClass;
                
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
                    // Same unguarded call and 0x4 value as Major, so both revision parts free
                    // alike.
                    Module1.delete(this.m_pClass, 0x4);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraInfo.Revision.Minor* GetNativePtr()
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
        
        /// <summary>
        /// Null-tested like FirmwareVersion, freeing through DeleteSerialNumber.
        /// </summary>
        private class SerialNumberCppWrapperType : System.IDisposable
        {
            
            protected unsafe global::Galberio.CameraInfo.SerialNumber* m_pClass;
            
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
                if (null != this.m_pClass)
                {
                    Module1.DeleteSerialNumber(this.m_pClass, 0x1);
                }
                // After this reset, a further InternalFreeNative skips the delete through the null
                // test above.
                this.m_pClass = null;
                System.GC.KeepAlive(this);
            }
            
            // Get pointer to wrapped instance
            public unsafe global::Galberio.CameraInfo.SerialNumber* GetNativePtr()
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
        /// Holds a single wrapper. It is created by CameraInfo's constructor and can be replaced
        /// through the UserData setter.
        /// </summary>
        public class UserDataGroup
        {
            private MaxSizeBytesCppWrapperType MaxSizeBytesCppWrapper;
            
            public UserDataGroup()
            {
                this.MaxSizeBytesCppWrapper = new MaxSizeBytesCppWrapperType();
            }
            
            public delegate void CopyWithDelegate(UserDataGroup @object);
            
            /// <summary>
            /// Frees through the generic Module1.delete with 0x8 rather than the 0x4 used by the
            /// Model, Major and Minor wrappers, with no null test.
            /// </summary>
            private class MaxSizeBytesCppWrapperType : System.IDisposable
            {
                
                protected unsafe global::Galberio.CameraInfo.UserData.MaxSizeBytes* m_pClass;
                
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
                    // The pointer goes to the helper as it stands, null included after an earlier
                    // free.
                    Module1.delete(this.m_pClass, 0x8);
                    this.m_pClass = null;
                    System.GC.KeepAlive(this);
                }
                
                // Get pointer to wrapped instance
                public unsafe global::Galberio.CameraInfo.UserData.MaxSizeBytes* GetNativePtr()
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
        
        /// <summary>
        /// Every member carries an explicit number, 0 through 11 with no gaps, so reordering lines
        /// changes no value. A member inserted without a number takes the previous value plus one.
        /// Added after GalberioTwo = 3, it would become 4 and collide with GalberioTwoL100.
        /// </summary>
        public enum ModelOption
        {
            GalberioOnePlusSmall = 0, 
            GalberioOnePlusMedium = 1, 
            GalberioOnePlusLarge = 2, 
            GalberioTwo = 3, 
            GalberioTwoL100 = 4, 
            Galberio2PlusM130 = 5, 
            Galberio2PlusM60 = 6, 
            Galberio2PlusL110 = 7, 
            Galberio2PlusMR130 = 8, 
            Galberio2PlusMR60 = 9, 
            Galberio2PlusLR110 = 10, 
            Galberio3XL250 = 11
        }

        /// <summary>
        /// Backing fields for the two public group properties. The constructor fills both through
        /// the setters.
        /// </summary>
        private CameraInfo.RevisionGroup revision;
        private CameraInfo.UserDataGroup userData;
        
        /// <summary>
        /// The setter stores any value, null included, with no check. After a caller assigns null,
        /// readers of Revision get null.
        /// </summary>
        public CameraInfo.RevisionGroup Revision
        {
            get
            {
                return revision;
            }
            
            set
            {
                revision = value;
            }
        }
        
        /// <summary>
        /// Same unchecked setter as Revision; assigning a new group leaves the old one unreferenced
        /// by this object.
        /// </summary>
        public CameraInfo.UserDataGroup UserData
        {
            get
            {
                return userData;
            }
            
            set
            {
                userData = value;
            }
        }
    }
}
