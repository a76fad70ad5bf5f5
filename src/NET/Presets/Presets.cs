/*
 * Exposes native presets and categories, for both 3D and 2D settings, as managed objects. Two
 * abstract generic bases fix the public surface: a name, a payload of either settings or presets,
 * and a required ToString. Four wrappers fill in that surface by calling Module1 getters on their
 * native pointer and converting the results to managed strings, settings or preset arrays. Each
 * getter throws ObjectDisposedException once IsDisposed is true. Each wrapper frees its native
 * object with its own Module1 delete call through the shared Dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace Galberio
{
    namespace NET
    {
        namespace Presets
        {
            /// <summary>
            /// ManagedSettings is the type of the Settings payload: Settings for Preset and
            /// Settings2D for Preset2D.
            /// </summary>
            public abstract class PresetBase<ManagedSettings>
            {
                public abstract string Name { get; }
                public abstract ManagedSettings Settings { get; }
                /// <summary>
                /// Declaring ToString as an abstract override forces each derived class to supply
                /// its own ToString instead of inheriting the one from object.
                /// </summary>
                public abstract override string ToString();
                public PresetBase()
                {
                }
            }
            /// <summary>
            /// ManagedPreset is the element type of Presets: Preset for Category and Preset2D for
            /// Category2D.
            /// </summary>
            public abstract class CategoryBase<ManagedPreset>
            {
                public abstract string Name { get; }
                public abstract ManagedPreset[] Presets { get; }
                public abstract override string ToString();
                public CategoryBase()
                {
                }
            }
            public partial class Preset : PresetBase<Settings>, IDisposable
            {
                /// <summary>
                /// Native preset pointer. DeletePreset frees it, and it is then set to null.
                /// </summary>
                private unsafe Galberio.Presets.Preset* m_pClass;
                private bool m_isDisposed;

                /// <summary>
                /// Only this path sets m_isDisposed, which is the flag Name and Settings check
                /// before touching the pointer.
                /// </summary>
                private void DisposeLocal()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnmanaged();
                    m_isDisposed = true;
                }

                /// <summary>
                /// A null pointer skips DeletePreset. Clearing the field afterwards keeps later
                /// calls from freeing it again.
                /// </summary>
                private unsafe void DisposeUnmanaged()
                {
                    Galberio.Presets.Preset* ownerPtr = m_pClass;
                    if (ownerPtr != null)
                    {
                        Module1.DeletePreset(ownerPtr, 1u);
                    }
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public bool IsDisposed
                {
                    [return: MarshalAs(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// Throws once disposed. Otherwise it reads the native name through GetPresetName
                /// and converts it with ReadOsString.
                /// </summary>
                public override unsafe string Name
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var name = Module1.ReadOsString(Module1.GetPresetName(m_pClass));
                        // Keeps this object, and so its native preset, reachable until the string
                        // has been read.
                        GC.KeepAlive(this);
                        return name;
                    }
                }

                public override unsafe Settings Settings
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        // Module1.ToManagedSettings converts the native settings, and the result is returned
                        // after this object has been kept alive past the call.
                        Settings settings = Module1.ToManagedSettings(Module1.GetPresetSettings(m_pClass));
                        GC.KeepAlive(this);
                        return settings;
                    }
                }

                /// <summary>
                /// disposing true also sets IsDisposed, which turns later getter calls into
                /// ObjectDisposedException. false only frees the native preset.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing) {
                        this.DisposeLocal();
                    }
                    else {
                        this.DisposeUnmanaged();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            public partial class Category : CategoryBase<Preset>, IDisposable
            {
                /// <summary>
                /// Points at the native category block, which is released through DeleteCategory.
                /// </summary>
                private unsafe Galberio.Presets.Category* m_pClass;
                /// <summary>
                /// Checked by Name and Presets. Set only by DisposeLocal.
                /// </summary>
                private bool m_isDisposed;

                private void DisposeLocal()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnmanaged();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Frees the category with DeleteCategory when the pointer is non-null, then clears
                /// it.
                /// </summary>
                private unsafe void DisposeUnmanaged()
                {
                    Galberio.Presets.Category* ownerPtr = m_pClass;
                    if (ownerPtr != null)
                    {
                        Module1.DeleteCategory(ownerPtr, 1u);
                    }
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public bool IsDisposed
                {
                    [return: MarshalAs(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// Reads the category name from native memory at call time; nothing is cached.
                /// </summary>
                public override unsafe string Name
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var name = Module1.ReadOsString(Module1.GetCategoryName(m_pClass));
                        GC.KeepAlive(this);
                        return name;
                    }
                }

                /// <summary>
                /// Each get calls GetCategoryPresets again and converts the result with
                /// ToPresetArray. The disposed check comes first.
                /// </summary>
                public override unsafe Preset[] Presets
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var presets = Module1.ToPresetArray(Module1.GetCategoryPresets(m_pClass));
                        // Holds this category alive until the conversion to managed presets has
                        // finished.
                        GC.KeepAlive(this);
                        return presets;
                    }
                }

                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing) {
                        this.DisposeLocal();
                    }
                    else {
                        this.DisposeUnmanaged();
                    }
                }

                /// <summary>
                /// Dispose(true) sets the flag the getters check, then SuppressFinalize follows.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            public partial class Preset2D : PresetBase<Settings2D>, IDisposable
            {
                /// <summary>
                /// Native 2D preset pointer. DeletePreset2D frees it.
                /// </summary>
                private unsafe Galberio.Presets.Preset2D* m_pClass;
                private bool m_isDisposed;

                /// <summary>
                /// Sets the disposed flag after the native release so the getters start throwing.
                /// </summary>
                private void DisposeLocal()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnmanaged();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Null pointer means already freed. The field is cleared after DeletePreset2D.
                /// </summary>
                private unsafe void DisposeUnmanaged()
                {
                    Galberio.Presets.Preset2D* ownerPtr = m_pClass;
                    if (ownerPtr != null)
                    {
                        Module1.DeletePreset2D(ownerPtr, 1u);
                    }
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public bool IsDisposed
                {
                    [return: MarshalAs(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// Same flow as the 3D preset's Name, but through GetPreset2DName.
                /// </summary>
                public override unsafe string Name
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var name = Module1.ReadOsString(Module1.GetPreset2DName(m_pClass));
                        GC.KeepAlive(this);
                        return name;
                    }
                }

                /// <summary>
                /// Uses Module1.ToManagedSettings2D, the counterpart of the 3D preset's conversion;
                /// the result is typed as Settings2D.
                /// </summary>
                public override unsafe Settings2D Settings
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        Settings2D settings = Module1.ToManagedSettings2D(Module1.GetPreset2DSettings(m_pClass));
                        // Keeps the preset alive until the native settings have been converted.
                        GC.KeepAlive(this);
                        return settings;
                    }
                }

                /// <summary>
                /// The disposing argument decides whether IsDisposed changes as well as the native
                /// 2D preset being freed.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing) {
                        this.DisposeLocal();
                    }
                    else {
                        this.DisposeUnmanaged();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
            public partial class Category2D : CategoryBase<Preset2D>, IDisposable
            {
                /// <summary>
                /// Native 2D category pointer. DeleteCategory2D frees it.
                /// </summary>
                private unsafe Galberio.Presets.Category2D* m_pClass;
                private bool m_isDisposed;

                private void DisposeLocal()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }

                    DisposeUnmanaged();
                    m_isDisposed = true;
                }

                /// <summary>
                /// Frees through DeleteCategory2D only when the pointer is set, then nulls it.
                /// </summary>
                private unsafe void DisposeUnmanaged()
                {
                    Galberio.Presets.Category2D* ownerPtr = m_pClass;
                    if (ownerPtr != null)
                    {
                        Module1.DeleteCategory2D(ownerPtr, 1u);
                    }
                    m_pClass = null;
                    GC.KeepAlive(this);
                }

                public bool IsDisposed
                {
                    [return: MarshalAs(UnmanagedType.U1)]
                    get
                    {
                        return m_isDisposed;
                    }
                }

                /// <summary>
                /// Throws once disposed. Otherwise it converts GetCategory2DName's result with
                /// ReadOsString.
                /// </summary>
                public override unsafe string Name
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var name = Module1.ReadOsString(Module1.GetCategory2DName(m_pClass));
                        GC.KeepAlive(this);
                        return name;
                    }
                }

                /// <summary>
                /// Rebuilds the Preset2D array from GetCategory2DPresets on every get, through
                /// ToPreset2DArray.
                /// </summary>
                public override unsafe Preset2D[] Presets
                {
                    get
                    {
                        if(m_isDisposed)
                        {
                            throw new ObjectDisposedException(this.GetType().FullName);
                        }

                        var presets = Module1.ToPreset2DArray(Module1.GetCategory2DPresets(m_pClass));
                        GC.KeepAlive(this);
                        return presets;
                    }
                }

                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing) {
                        this.DisposeLocal();
                    }
                    else {
                        this.DisposeUnmanaged();
                    }
                }

                /// <summary>
                /// Frees the native category, marks this object disposed and suppresses
                /// finalization.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
        }
    }
}
