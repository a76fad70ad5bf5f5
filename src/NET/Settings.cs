/*
 * Mirrors a native settings structure as a tree of managed group objects and pulls native values
 * into it through the internal SetFromCpp methods. Settings.SetFromCpp receives the native root
 * pointer and gets each section with a Module1.CastTo... helper. It passes that section to the
 * matching child's SetFromCpp, and the calls recurse down to groups that hold only private wrapper
 * objects. Those groups hand each wrapper's native pointer, together with the source, to
 * Module1.AssignValue or Module1.AssignMember. Each wrapper type owns one native pointer, frees it
 * through Module1.delete with a fixed size, and records disposal in m_isDisposed so a repeated
 * Dispose() frees only once. Constructors must run before SetFromCpp, because fills go into the
 * child objects they create; only the acquisition entries and the optional Color are built anew on
 * each fill.
 */
namespace Galberio.NET
{
    /// <summary>
    /// Root of the settings tree. It has six public properties: the acquisitions list and four
    /// groups, all created by the constructor, plus Color, which stays null until a fill finds it
    /// set. It also has one private Engine wrapper with no public accessor, so the Engine value is
    /// reachable only through SetFromCpp.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Backing field for Color. It starts null, and SetFromCpp either replaces it with a fresh
        /// Settings2D or sets it back to null, so a reference a caller obtained before a fill does
        /// not follow later fills.
        /// </summary>
        private Settings2D m_color;
        /// <summary>
        /// Private wrapper for the Engine member. SetFromCpp is the only code in this class that
        /// reads its pointer, and no property exposes the wrapper or its value.
        /// </summary>
        private EngineCppWrapperType EngineCppWrapper;
        /// <summary>
        /// Backing fields for the remaining sections. The setters below store whatever they are
        /// given, null included, and the next SetFromCpp writes into whichever object is held at
        /// that moment.
        /// </summary>
        private Settings.AcquisitionsList m_acquisitions;
        private Settings.DiagnosticsGroup m_diagnostics;
        private Settings.ProcessingGroup m_processing;
        private Settings.RegionOfInterestGroup m_regionOfInterest;
        private Settings.SamplingGroup m_sampling;

        /// <summary>
        /// Owns one native Engine pointer for this Settings object. It frees that pointer through
        /// Module1.delete with size 8, and it tracks disposal so that the public Dispose() releases
        /// it at most once.
        /// </summary>
        private class EngineCppWrapperType : System.IDisposable
        {
            /// <summary>
            /// Native pointer owned by this wrapper. FreeNative resets it to null, so after a
            /// release GetNativePtr hands out null rather than the freed address.
            /// </summary>
            protected unsafe Galberio.Settings.Engine* m_pClass;
            /// <summary>
            /// Set to true only by Destroy, and only after FreeNative has returned. The
            /// Dispose(false) path frees memory but leaves this flag unchanged.
            /// </summary>
            protected bool m_isDisposed;

            /// <summary>
            /// Guarded release used by Dispose(true). The first call frees the pointer and marks
            /// the wrapper; any later call returns at the check without touching native memory.
            /// </summary>
            private void Destroy()
            {
                if (m_isDisposed)
                {
                    return;
                }
                // The memory is freed before the flag is set. If FreeNative throws, m_isDisposed
                // stays false, and a later Dispose() attempts the release again.
                FreeNative();
                m_isDisposed = true;
            }

            /// <summary>
            /// Releases the native object and clears the field. It has no guard of its own, so each
            /// direct call reaches Module1.delete, whatever m_isDisposed says.
            /// </summary>
            private unsafe void FreeNative()
            {
                // The pointer and the size 8 go to Module1.delete. Settings.SetFromCpp passes this
                // same pointer to Module1.AssignMember together with the constant 204.
                Module1.delete(m_pClass, 8UL);
                m_pClass = null;
                // Keeps this wrapper reachable until the native call and the field reset have
                // finished, so the garbage collector cannot treat the object as dead partway
                // through the method.
                System.GC.KeepAlive(this);
            }


            /// <summary>
            /// Returns the stored pointer unchanged, without checking IsDisposed.
            /// Settings.SetFromCpp passes the result straight to Module1.AssignMember.
            /// </summary>
            public unsafe Galberio.Settings.Engine* GetNativePtr()
            {
                Galberio.Settings.Engine* engine;

                engine = m_pClass;
                return engine;
            }

            /// <summary>
            /// Reports whether Destroy has completed. A release through Dispose(false) frees the
            /// memory but still leaves this property reporting false.
            /// </summary>
            public bool IsDisposed
            {
                // Marshals the bool as a single byte for native callers, instead of the four-byte
                // default used for bool.
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    bool isDisposed;

                    isDisposed = m_isDisposed;
                    return isDisposed;
                }
            }


            /// <summary>
            /// Chooses the release path. true goes through Destroy and its guard; false calls
            /// FreeNative directly, skipping the check and leaving m_isDisposed as it was.
            /// </summary>
            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
            {
                if (disposing == false)
                {
                    FreeNative();
                }
                else
                {
                    Destroy();
                }
            }

            /// <summary>
            /// Public release. It runs the guarded path and then tells the runtime this object
            /// needs no finalization; a second call frees nothing because Destroy returns early.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Builds every child except Color eagerly, so SetFromCpp can call into Acquisitions,
        /// Diagnostics, Processing, RegionOfInterest and Sampling without null checks. The
        /// assignments do not depend on one another, so their order carries no meaning.
        /// </summary>
        public Settings()
        {
            Acquisitions = new AcquisitionsList();
            // Color has no default object. It remains null until a fill reads a nonzero flag byte
            // for it.
            Color = null;
            Diagnostics = new DiagnosticsGroup();
            // The Engine wrapper is created here and lives in a private field. SetFromCpp later
            // passes its pointer to Module1.AssignMember.
            EngineCppWrapper = new EngineCppWrapperType();
            Processing = new ProcessingGroup();
            RegionOfInterest = new RegionOfInterestGroup();
            Sampling = new SamplingGroup();
        }

        /// <summary>
        /// Fills every group in place from native settings. Color is an optional Settings2D (its
        /// 160 bytes, then whether it is set): a new Settings2D when set, else null.
        /// </summary>
        internal unsafe void SetFromCpp(Galberio.Settings* source)
        {
            // Rebuilds the entries from the native acquisitions section. The list object itself is
            // kept, so a held reference to Acquisitions stays current, but the Acquisition items
            // inside it are new objects.
            Acquisitions.SetFromCpp(Module1.CastToSettingsAcquisitions(source));
            // Pointer to the native optional Color, obtained through a cast helper. The next line
            // reads its flag byte relative to this address.
            Galberio.Settings2D* color = Module1.CastToSettingsColor(source);
            // Any nonzero flag byte counts as set. Example: with flag 1, Color becomes a newly
            // built Settings2D; with flag 0, Color becomes null even if it held a Settings2D
            // before. Callers must therefore re-read Color after each fill.
            Color = *((byte*)color + 160) != 0 ? Module1.ToManagedSettings2D(color) : null;
            // Diagnostics, Processing, RegionOfInterest and Sampling are filled in place through
            // the objects the constructor created. If a caller has set one of them to null, this
            // method throws NullReferenceException at that step, after the earlier sections have
            // already been written.
            Diagnostics.SetFromCpp(Module1.CastToSettingsDiagnostics(source));
            // Engine is the one root member passed by a numeric constant rather than by a cast
            // helper. Its wrapper pointer, the whole source and 204 go to Module1.AssignMember.
            Module1.AssignMember(EngineCppWrapper.GetNativePtr(), source, 204UL);
            Processing.SetFromCpp(Module1.CastToSettingsProcessing(source));
            RegionOfInterest.SetFromCpp(Module1.CastToSettingsRegionOfInterest(source));
            Sampling.SetFromCpp(Module1.CastToSettingsSampling(source));
            // Keeps this Settings object, and through it the wrappers whose pointers were passed
            // above, reachable until every native call in the method has returned.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the stored Settings2D reference without copying it. The setter accepts null or
        /// any instance, and the next SetFromCpp overwrites whatever was set.
        /// </summary>
        public Settings2D Color
        {
            get
            {
                Settings2D color;

                color = this.m_color;
                return color;
            }
            set { this.m_color = value; }
        }

        /// <summary>
        /// The setter swaps in another list, and SetFromCpp then clears and refills that list.
        /// Assigning null makes the next fill throw NullReferenceException at its first step,
        /// before any other section is touched.
        /// </summary>
        public AcquisitionsList Acquisitions
        {
            get
            {
                AcquisitionsList acquisitions;

                acquisitions = this.m_acquisitions;
                return acquisitions;
            }
            set { this.m_acquisitions = value; }
        }

        /// <summary>
        /// Plain accessor over m_diagnostics. Replacing the group also replaces its Enabled
        /// wrapper, because that wrapper is a field of the group object.
        /// </summary>
        public DiagnosticsGroup Diagnostics
        {
            get
            {
                Settings.DiagnosticsGroup diagnostics;

                diagnostics = this.m_diagnostics;
                return diagnostics;
            }
            set { this.m_diagnostics = value; }
        }

        /// <summary>
        /// Accessor for the processing section. SetFromCpp descends through whatever
        /// ProcessingGroup is stored here into its color, filter and resampling children.
        /// </summary>
        public ProcessingGroup Processing
        {
            get
            {
                Settings.ProcessingGroup processing;

                processing = this.m_processing;
                return processing;
            }
            set { this.m_processing = value; }
        }

        /// <summary>
        /// Accessor for the region-of-interest group, whose Box and Depth children receive native
        /// values on each fill.
        /// </summary>
        public RegionOfInterestGroup RegionOfInterest
        {
            get
            {
                Settings.RegionOfInterestGroup regionOfInterest;

                regionOfInterest = this.m_regionOfInterest;
                return regionOfInterest;
            }
            set { this.m_regionOfInterest = value; }
        }

        /// <summary>
        /// Accessor for the sampling group. The next fill writes its Color and Pixel values into
        /// whichever SamplingGroup is stored here.
        /// </summary>
        public SamplingGroup Sampling
        {
            get
            {
                Settings.SamplingGroup sampling;

                sampling = this.m_sampling;
                return sampling;
            }
            set { this.m_sampling = value; }
        }

        /// <summary>
        /// List of Acquisition entries that is rebuilt as a whole on each fill.
        /// DefaultMember("Item") names the indexer, the same name List&lt;T&gt; uses for its own
        /// indexer.
        /// </summary>
        [System.Reflection.DefaultMember("Item")]
        public class AcquisitionsList : System.Collections.Generic.List<Settings.Acquisition>
        {
            /// <summary>
            /// Starts empty. Entries appear only through SetFromCpp or through the ordinary List
            /// methods callers use.
            /// </summary>
            public AcquisitionsList()
            {
            }

            /// <summary>
            /// Rebuilds the list from the native vector of acquisitions, one new Acquisition per
            /// element.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.Acquisitions* source)
            {
                // Drops all earlier entries first, so after the loop the count equals the native
                // vector's size instead of growing across repeated fills.
                Clear();
                // The size is read again on every pass and compared with an unsigned 64-bit index.
                // An empty native vector means no pass runs and the list stays empty. Example:
                // size 3 gives indexes 0, 1 and 2, and three new entries.
                for (ulong index = 0UL; index < Module1.VectorSize<Galberio.Settings.Acquisition>(source); index++)
                {
                    // Creates a fresh Acquisition for each element. Objects obtained from the list
                    // before this fill are no longer in it, and they keep their old wrappers.
                    Acquisition acquisition = new Acquisition();
                    // Fills the new entry from the element pointer at this index before adding it.
                    // If the fill throws, the entry never reaches the list.
                    acquisition.SetFromCpp(Module1.VectorElement<Galberio.Settings.Acquisition>(source, index));
                    // Appending in index order keeps the native order: element 0 ends up at
                    // position 0.
                    Add(acquisition);
                }

                // Keeps the list reachable until the last native call in the loop has returned.
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Holds one acquisition's values in four private native wrappers. The class has no public
        /// properties for them, so its state is reached only through its own SetFromCpp.
        /// </summary>
        public class Acquisition
        {
            /// <summary>
            /// One wrapper per native member. Each is created in the constructor, and SetFromCpp
            /// reads its pointer without checking it.
            /// </summary>
            private ApertureCppWrapperType ApertureCppWrapper;
            private BrightnessCppWrapperType BrightnessCppWrapper;
            private ExposureTimeCppWrapperType ExposureTimeCppWrapper;
            private GainCppWrapperType GainCppWrapper;

            /// <summary>
            /// Creates all four wrappers up front, because SetFromCpp dereferences each field
            /// without null checks.
            /// </summary>
            public Acquisition()
            {
                ApertureCppWrapper = new ApertureCppWrapperType();
                BrightnessCppWrapper = new BrightnessCppWrapperType();
                ExposureTimeCppWrapper = new ExposureTimeCppWrapperType();
                GainCppWrapper = new GainCppWrapperType();
            }

            /// <summary>
            /// Pairs each wrapper with its native member. Aperture goes through a cast helper and
            /// Module1.AssignValue; the other three go through Module1.AssignMember with the whole
            /// source and a constant.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.Acquisition* source)
            {
                Module1.AssignValue(ApertureCppWrapper.GetNativePtr(), Module1.CastToSettingsAcquisitionAperture(source));
                // The constants 16, 32 and 48 each step by 16, the same size every wrapper of this
                // class passes to Module1.delete.
                Module1.AssignMember(BrightnessCppWrapper.GetNativePtr(), source, 16UL);
                Module1.AssignMember(ExposureTimeCppWrapper.GetNativePtr(), source, 32UL);
                Module1.AssignMember(GainCppWrapper.GetNativePtr(), source, 48UL);
                // Keeps this Acquisition, and so its four wrappers, reachable until the native
                // calls above are done.
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Owns the native Aperture pointer for one Acquisition and releases it with size 16.
            /// It is the only wrapper here filled through AssignValue rather than AssignMember.
            /// </summary>
            private class ApertureCppWrapperType : System.IDisposable
            {
                /// <summary>
                /// Pointer handed to Module1.AssignValue by Acquisition.SetFromCpp, and reset to
                /// null once freed.
                /// </summary>
                protected unsafe Galberio.Settings.Acquisition.Aperture* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Returns at once when the wrapper is already marked, so a repeated Dispose()
                /// never reaches Module1.delete a second time.
                /// </summary>
                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    // The size 16 matches the step between the constants in
                    // Acquisition.SetFromCpp.
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                /// <summary>
                /// Returns the raw pointer with no disposal check. After a release it yields null
                /// because FreeNative clears the field.
                /// </summary>
                public unsafe Galberio.Settings.Acquisition.Aperture* GetNativePtr()
                {
                    Galberio.Settings.Acquisition.Aperture* pNativeclass;

                    pNativeclass = m_pClass;
                    return pNativeclass;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                /// <summary>
                /// true takes the guarded Destroy path; false frees at once without reading or
                /// setting m_isDisposed.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            public delegate void CopyWithDelegate(Settings.Acquisition @object)
            ;

            /// <summary>
            /// Holds the native Brightness pointer, which Acquisition.SetFromCpp passes with the
            /// constant 16. It is freed with size 16.
            /// </summary>
            private class BrightnessCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Acquisition.Brightness* m_pClass;
                protected bool m_isDisposed;

                /// <summary>
                /// Repeated Dispose() calls reach Module1.delete once, because this method returns
                /// as soon as m_isDisposed is true.
                /// </summary>
                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    // Passes the pointer and 16 to Module1.delete, then clears the field so later
                    // reads of the pointer see null.
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                public unsafe Galberio.Settings.Acquisition.Brightness* GetNativePtr()
                {
                    Galberio.Settings.Acquisition.Brightness* pNativeclass;

                    pNativeclass = m_pClass;
                    return pNativeclass;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                /// <summary>
                /// Routing by disposing: only the true branch updates IsDisposed, through Destroy.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Holds the native ExposureTime pointer, passed with the constant 32. It is released
            /// with size 16, like its neighbors.
            /// </summary>
            private class ExposureTimeCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Acquisition.ExposureTime* m_pClass;
                protected bool m_isDisposed;

                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    // Clearing the field right after the delete means GetNativePtr yields null
                    // from here on.
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                public unsafe Galberio.Settings.Acquisition.ExposureTime* GetNativePtr()
                {
                    Galberio.Settings.Acquisition.ExposureTime* pNativeclass;

                    pNativeclass = m_pClass;
                    return pNativeclass;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                /// <summary>
                /// Public entry for release. It uses the guarded path and then suppresses
                /// finalization for this instance.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Holds the native Gain pointer, passed with 48, the last of the three 16-byte steps.
            /// It is freed with size 16.
            /// </summary>
            private class GainCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Acquisition.Gain* m_pClass;
                protected bool m_isDisposed;

                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    // The same 16 as the Aperture, Brightness and ExposureTime wrappers, so all
                    // four members of an Acquisition release equal sizes.
                    Module1.delete(m_pClass, 16UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                public unsafe Galberio.Settings.Acquisition.Gain* GetNativePtr()
                {
                    Galberio.Settings.Acquisition.Gain* pNativeclass;

                    pNativeclass = m_pClass;
                    return pNativeclass;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                /// <summary>
                /// Frees through the guarded path and then suppresses finalization for this
                /// instance.
                /// </summary>
                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
        }

        /// <summary>
        /// Diagnostics section: a single Enabled wrapper, filled through a cast helper.
        /// </summary>
        public class DiagnosticsGroup
        {
            private EnabledCppWrapperType EnabledCppWrapper;

            /// <summary>
            /// Creates the wrapper so SetFromCpp can read its pointer immediately.
            /// </summary>
            public DiagnosticsGroup()
            {
                EnabledCppWrapper = new EnabledCppWrapperType();
            }

            /// <summary>
            /// Passes the wrapper pointer, together with the Enabled member obtained from
            /// Module1.CastToSettingsDiagnosticsEnabled, to Module1.AssignValue, then keeps the
            /// group alive past that call.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.Diagnostics* source)
            {
                Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToSettingsDiagnosticsEnabled(source));
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Owns the native Enabled pointer. Its release size of 2 is the smallest in the tree,
            /// and every Enabled wrapper shares it.
            /// </summary>
            private class EnabledCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Diagnostics.Enabled* m_pClass;
                protected bool m_isDisposed;

                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    // 2 is the size passed with this pointer; each of the other Enabled wrappers
                    // passes the same 2.
                    Module1.delete(m_pClass, 2UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                public unsafe Galberio.Settings.Diagnostics.Enabled* GetNativePtr()
                {
                    Galberio.Settings.Diagnostics.Enabled* pNativeclass;

                    pNativeclass = m_pClass;
                    return pNativeclass;
                }

                /// <summary>
                /// Reports true only after the guarded Destroy path has run.
                /// </summary>
                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Callback shape receiving one DiagnosticsGroup and returning nothing.
            /// </summary>
            public delegate void CopyWithDelegate(Settings.DiagnosticsGroup @object)
            ;
        }

        /// <summary>
        /// Named choices numbered implicitly from 0: Phase 0, Stripe 1, Omni 2, Sage 3. Inserting
        /// or reordering members shifts the numbers of the ones after it, which matters wherever
        /// these values are stored or exchanged as integers.
        /// </summary>
        public enum EngineOption
        {
            Phase,
            Stripe,
            Omni,
            Sage
        }

        /// <summary>
        /// Processing section: three child groups (Color, Filters, Resampling) and no wrappers of
        /// its own, so its fill only dispatches to the children.
        /// </summary>
        public class ProcessingGroup
        {
            private ColorGroup m_color;
            private FiltersGroup m_filters;
            private ResamplingGroup m_resampling;

            /// <summary>
            /// Creates the three children so the fill can descend into them without null checks.
            /// </summary>
            public ProcessingGroup()
            {
                Color = new ColorGroup();
                Filters = new FiltersGroup();
                Resampling = new ResamplingGroup();
            }

            /// <summary>
            /// Returns the stored ColorGroup. A replacement set here is the one the next fill
            /// writes into.
            /// </summary>
            public ColorGroup Color
            {
                get
                {
                    Settings.ProcessingGroup.ColorGroup color;

                    color = this.m_color;
                    return color;
                }
                set { this.m_color = value; }
            }

            /// <summary>
            /// Accessor for the filter groups. Filling it reaches seven subgroups.
            /// </summary>
            public FiltersGroup Filters
            {
                get
                {
                    Settings.ProcessingGroup.FiltersGroup filters;

                    filters = this.m_filters;
                    return filters;
                }
                set { this.m_filters = value; }
            }

            /// <summary>
            /// Accessor for the resampling group and its single Mode wrapper.
            /// </summary>
            public ResamplingGroup Resampling
            {
                get
                {
                    Settings.ProcessingGroup.ResamplingGroup resampling;

                    resampling = this.m_resampling;
                    return resampling;
                }
                set { this.m_resampling = value; }
            }

            /// <summary>
            /// Color processing: Balance and Experimental child groups, plus a Gamma wrapper held
            /// directly by this group.
            /// </summary>
            public class ColorGroup
            {
                /// <summary>
                /// Gamma is filled by Module1.AssignMember with the constant 56, not through a cast
                /// helper like the two child groups.
                /// </summary>
                private GammaCppWrapperType GammaCppWrapper;
                private BalanceGroup m_balance;
                private ExperimentalGroup m_experimental;

                /// <summary>
                /// Builds both child groups and the Gamma wrapper before any fill can run.
                /// </summary>
                public ColorGroup()
                {
                    Balance = new BalanceGroup();
                    Experimental = new ExperimentalGroup();
                    GammaCppWrapper = new GammaCppWrapperType();
                }

                /// <summary>
                /// The children receive sections cast out of source, while Gamma receives the whole
                /// source with a constant. A null Balance or Experimental set by a caller throws
                /// NullReferenceException before Gamma is reached.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.Settings.Processing.Color* source)
                {
                    Balance.SetFromCpp(Module1.CastToSettingsColorBalance(source));
                    Experimental.SetFromCpp(Module1.CastToSettingsColorExperimental(source));
                    // Gamma's pointer goes with the whole color section and 56. Its wrapper
                    // releases with size 16.
                    Module1.AssignMember(GammaCppWrapper.GetNativePtr(), source, 56UL);
                    System.GC.KeepAlive(this);
                }

                /// <summary>
                /// Accessor for the three-channel balance group.
                /// </summary>
                public BalanceGroup Balance
                {
                    get
                    {
                        Settings.ProcessingGroup.ColorGroup.BalanceGroup balance;

                        balance = this.m_balance;
                        return balance;
                    }
                    set { this.m_balance = value; }
                }

                /// <summary>
                /// Accessor for the experimental color group and its Mode wrapper.
                /// </summary>
                public ExperimentalGroup Experimental
                {
                    get
                    {
                        Settings.ProcessingGroup.ColorGroup.ExperimentalGroup experimental;

                        experimental = this.m_experimental;
                        return experimental;
                    }
                    set { this.m_experimental = value; }
                }

                /// <summary>
                /// Color balance: Blue, Green and Red wrappers, each released with size 16.
                /// </summary>
                public class BalanceGroup
                {
                    private BlueCppWrapperType BlueCppWrapper;
                    private GreenCppWrapperType GreenCppWrapper;
                    private RedCppWrapperType RedCppWrapper;

                    /// <summary>
                    /// All three wrappers exist before SetFromCpp reads their pointers.
                    /// </summary>
                    public BalanceGroup()
                    {
                        BlueCppWrapper = new BlueCppWrapperType();
                        GreenCppWrapper = new GreenCppWrapperType();
                        RedCppWrapper = new RedCppWrapperType();
                    }

                    /// <summary>
                    /// Blue goes through Module1.CastToSettingsColorBalanceBlue and AssignValue.
                    /// Green and Red go through AssignMember with 16 and 32, steps of 16 that match
                    /// the size each wrapper frees with.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Color.Balance* source)
                    {
                        Module1.AssignValue(BlueCppWrapper.GetNativePtr(), Module1.CastToSettingsColorBalanceBlue(source));
                        Module1.AssignMember(GreenCppWrapper.GetNativePtr(), source, 16UL);
                        Module1.AssignMember(RedCppWrapper.GetNativePtr(), source, 32UL);
                        System.GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Owns the native Blue pointer and frees it with 16.
                    /// </summary>
                    private class BlueCppWrapperType : System.IDisposable
                    {
                        protected unsafe Galberio.Settings.Processing.Color.Balance.Blue* m_pClass;
                        protected bool m_isDisposed;

                        /// <summary>
                        /// Idempotent release: a marked wrapper returns here before any native
                        /// call.
                        /// </summary>
                        private void Destroy()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }
                            FreeNative();
                            m_isDisposed = true;
                        }

                        private unsafe void FreeNative()
                        {
                            // The same size, 16, as the Green and Red wrappers beside it.
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            System.GC.KeepAlive(this);
                        }


                        public unsafe Galberio.Settings.Processing.Color.Balance.Blue* GetNativePtr()
                        {
                            Galberio.Settings.Processing.Color.Balance.Blue* pNativeclass;

                            pNativeclass = m_pClass;
                            return pNativeclass;
                        }

                        public bool IsDisposed
                        {
                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                            get
                            {
                                bool isDisposed;

                                isDisposed = m_isDisposed;
                                return isDisposed;
                            }
                        }


                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                        {
                            if (disposing == false)
                            {
                                FreeNative();
                            }
                            else
                            {
                                Destroy();
                            }
                        }

                        public void Dispose()
                        {
                            Dispose(true);
                            System.GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Owns the native Green pointer, which is paired in the fill with the constant
                    /// 16.
                    /// </summary>
                    private class GreenCppWrapperType : System.IDisposable
                    {
                        protected unsafe Galberio.Settings.Processing.Color.Balance.Green* m_pClass;
                        protected bool m_isDisposed;

                        private void Destroy()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }
                            FreeNative();
                            m_isDisposed = true;
                        }

                        private unsafe void FreeNative()
                        {
                            // Frees with 16 and then clears the pointer, so a later GetNativePtr
                            // returns null.
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            System.GC.KeepAlive(this);
                        }


                        public unsafe Galberio.Settings.Processing.Color.Balance.Green* GetNativePtr()
                        {
                            Galberio.Settings.Processing.Color.Balance.Green* pNativeclass;

                            pNativeclass = m_pClass;
                            return pNativeclass;
                        }

                        public bool IsDisposed
                        {
                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                            get
                            {
                                bool isDisposed;

                                isDisposed = m_isDisposed;
                                return isDisposed;
                            }
                        }


                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                        {
                            if (disposing == false)
                            {
                                FreeNative();
                            }
                            else
                            {
                                Destroy();
                            }
                        }

                        public void Dispose()
                        {
                            Dispose(true);
                            System.GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Owns the native Red pointer, paired with 32 and released with 16.
                    /// </summary>
                    private class RedCppWrapperType : System.IDisposable
                    {
                        protected unsafe Galberio.Settings.Processing.Color.Balance.Red* m_pClass;
                        protected bool m_isDisposed;

                        private void Destroy()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }
                            FreeNative();
                            m_isDisposed = true;
                        }

                        private unsafe void FreeNative()
                        {
                            Module1.delete(m_pClass, 16UL);
                            m_pClass = null;
                            System.GC.KeepAlive(this);
                        }


                        public unsafe Galberio.Settings.Processing.Color.Balance.Red* GetNativePtr()
                        {
                            Galberio.Settings.Processing.Color.Balance.Red* pNativeclass;

                            pNativeclass = m_pClass;
                            return pNativeclass;
                        }

                        public bool IsDisposed
                        {
                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                            get
                            {
                                bool isDisposed;

                                isDisposed = m_isDisposed;
                                return isDisposed;
                            }
                        }


                        /// <summary>
                        /// false bypasses the m_isDisposed guard, so that path can free again if
                        /// called twice.
                        /// </summary>
                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                        {
                            if (disposing == false)
                            {
                                FreeNative();
                            }
                            else
                            {
                                Destroy();
                            }
                        }

                        public void Dispose()
                        {
                            Dispose(true);
                            System.GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Callback shape for one BalanceGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.ColorGroup.BalanceGroup @object)
                    ;
                }

                /// <summary>
                /// Experimental color options: one Mode wrapper, filled through a cast helper.
                /// </summary>
                public class ExperimentalGroup
                {
                    private ModeCppWrapperType ModeCppWrapper;

                    public ExperimentalGroup()
                    {
                        ModeCppWrapper = new ModeCppWrapperType();
                    }

                    /// <summary>
                    /// Hands the Mode wrapper's pointer, together with the member from
                    /// Module1.CastToSettingsExperimentalMode, to AssignValue.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Color.Experimental* source)
                    {
                        Module1.AssignValue(ModeCppWrapper.GetNativePtr(), Module1.CastToSettingsExperimentalMode(source));
                        System.GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Callback shape for one color ExperimentalGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.ColorGroup.ExperimentalGroup @object)
                    ;

                    /// <summary>
                    /// Owns the native Mode pointer and releases it with size 8.
                    /// </summary>
                    private class ModeCppWrapperType : System.IDisposable
                    {
                        protected unsafe Galberio.Settings.Processing.Color.Experimental.Mode* m_pClass;
                        protected bool m_isDisposed;

                        private void Destroy()
                        {
                            if (m_isDisposed)
                            {
                                return;
                            }
                            FreeNative();
                            m_isDisposed = true;
                        }

                        private unsafe void FreeNative()
                        {
                            // 8, unlike the 16 used by the Balance wrappers.
                            Module1.delete(m_pClass, 8UL);
                            m_pClass = null;
                            System.GC.KeepAlive(this);
                        }


                        public unsafe Galberio.Settings.Processing.Color.Experimental.Mode* GetNativePtr()
                        {
                            Galberio.Settings.Processing.Color.Experimental.Mode* pNativeclass;

                            pNativeclass = m_pClass;
                            return pNativeclass;
                        }

                        public bool IsDisposed
                        {
                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                            get
                            {
                                bool isDisposed;

                                isDisposed = m_isDisposed;
                                return isDisposed;
                            }
                        }


                        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                        {
                            if (disposing == false)
                            {
                                FreeNative();
                            }
                            else
                            {
                                Destroy();
                            }
                        }

                        public void Dispose()
                        {
                            Dispose(true);
                            System.GC.SuppressFinalize(this);
                        }
                    }

                    /// <summary>
                    /// Implicit values: Automatic 0, UseFirstAcquisition 1, ToneMapping 2.
                    /// Automatic is also what an uninitialised ModeOption holds, since
                    /// default(ModeOption) is 0.
                    /// </summary>
                    public enum ModeOption
                    {
                        Automatic,
                        UseFirstAcquisition,
                        ToneMapping
                    }
                }

                /// <summary>
                /// Owns the native Gamma pointer, which ColorGroup.SetFromCpp pairs with 56; the
                /// pointer is released with size 16.
                /// </summary>
                private class GammaCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.Processing.Color.Gamma* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    /// <summary>
                    /// Returns the pointer as stored. Before any assignment elsewhere it holds the
                    /// field's default, null.
                    /// </summary>
                    public unsafe Galberio.Settings.Processing.Color.Gamma* GetNativePtr()
                    {
                        Galberio.Settings.Processing.Color.Gamma* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Callback shape for one ColorGroup.
                /// </summary>
                public delegate void CopyWithDelegate(Settings.ProcessingGroup.ColorGroup @object)
                ;
            }

            /// <summary>
            /// Filter settings: seven subgroups and no wrappers of its own. The fill walks the
            /// subgroups in the order they are declared.
            /// </summary>
            public class FiltersGroup
            {
                private ClusterGroup m_cluster;
                private ExperimentalGroup m_experimental;
                private HoleGroup m_hole;
                private NoiseGroup m_noise;
                private OutlierGroup m_outlier;
                private ReflectionGroup m_reflection;
                private SmoothingGroup m_smoothing;

                /// <summary>
                /// Creates every subgroup; none of them is optional in this group.
                /// </summary>
                public FiltersGroup()
                {
                    Cluster = new ClusterGroup();
                    Experimental = new ExperimentalGroup();
                    Hole = new HoleGroup();
                    Noise = new NoiseGroup();
                    Outlier = new OutlierGroup();
                    Reflection = new ReflectionGroup();
                    Smoothing = new SmoothingGroup();
                }

                public ClusterGroup Cluster
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.ClusterGroup cluster;

                        cluster = this.m_cluster;
                        return cluster;
                    }
                    set { this.m_cluster = value; }
                }

                public ExperimentalGroup Experimental
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup experimental;

                        experimental = this.m_experimental;
                        return experimental;
                    }
                    set { this.m_experimental = value; }
                }

                public HoleGroup Hole
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.HoleGroup hole;

                        hole = this.m_hole;
                        return hole;
                    }
                    set { this.m_hole = value; }
                }

                public NoiseGroup Noise
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.NoiseGroup noise;

                        noise = this.m_noise;
                        return noise;
                    }
                    set { this.m_noise = value; }
                }

                public OutlierGroup Outlier
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.OutlierGroup outlier;

                        outlier = this.m_outlier;
                        return outlier;
                    }
                    set { this.m_outlier = value; }
                }

                public ReflectionGroup Reflection
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.ReflectionGroup reflection;

                        reflection = this.m_reflection;
                        return reflection;
                    }
                    set { this.m_reflection = value; }
                }

                public SmoothingGroup Smoothing
                {
                    get
                    {
                        Settings.ProcessingGroup.FiltersGroup.SmoothingGroup smoothing;

                        smoothing = this.m_smoothing;
                        return smoothing;
                    }
                    set { this.m_smoothing = value; }
                }

                /// <summary>
                /// Each subgroup gets its own section through a Module1.CastToFilters... helper. A
                /// subgroup set to null through its property throws NullReferenceException at its
                /// step, after the earlier subgroups have already been filled.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters* source)
                {
                    Cluster.SetFromCpp(Module1.CastToFiltersCluster(source));
                    Experimental.SetFromCpp(Module1.CastToFiltersExperimental(source));
                    Hole.SetFromCpp(Module1.CastToFiltersHole(source));
                    Noise.SetFromCpp(Module1.CastToFiltersNoise(source));
                    Outlier.SetFromCpp(Module1.CastToFiltersOutlier(source));
                    Reflection.SetFromCpp(Module1.CastToFiltersReflection(source));
                    Smoothing.SetFromCpp(Module1.CastToFiltersSmoothing(source));
                    // Keeps this group reachable until all seven subgroup fills have returned.
                    System.GC.KeepAlive(this);
                }

                /// <summary>
                /// Cluster filter, which has only a Removal subgroup.
                /// </summary>
                public class ClusterGroup
                {
                    private RemovalGroup m_removal;

                    public ClusterGroup()
                    {
                        Removal = new RemovalGroup();
                    }

                    public RemovalGroup Removal
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.ClusterGroup.RemovalGroup removal;

                            removal = this.m_removal;
                            return removal;
                        }
                        set { this.m_removal = value; }
                    }

                    /// <summary>
                    /// Forwards the section cast by Module1.CastToFiltersClusterRemoval and keeps
                    /// this group reachable through the call.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Cluster* source)
                    {
                        Removal.SetFromCpp(Module1.CastToFiltersClusterRemoval(source));
                        System.GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Cluster removal parameters: Enabled (size 2), MaxNeighborDistance (size 16)
                    /// and MinArea (size 16) wrappers.
                    /// </summary>
                    public class RemovalGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private MaxNeighborDistanceCppWrapperType MaxNeighborDistanceCppWrapper;
                        private MinAreaCppWrapperType MinAreaCppWrapper;

                        public RemovalGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            MaxNeighborDistanceCppWrapper = new MaxNeighborDistanceCppWrapperType();
                            MinAreaCppWrapper = new MinAreaCppWrapperType();
                        }

                        /// <summary>
                        /// Enabled goes through a cast helper; the other two go through
                        /// AssignMember with 8 and 24. 24 is 8 plus the 16 that MaxNeighborDistance
                        /// releases with.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Cluster.Removal* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToClusterRemovalEnabled(source));
                            Module1.AssignMember(MaxNeighborDistanceCppWrapper.GetNativePtr(), source, 8UL);
                            Module1.AssignMember(MinAreaCppWrapper.GetNativePtr(), source, 24UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ClusterGroup.RemovalGroup @object)
                        ;

                        /// <summary>
                        /// Owns the cluster-removal Enabled pointer and releases it with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Cluster.Removal.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            /// <summary>
                            /// The guarded Destroy runs on true; a false argument frees without
                            /// touching the flag.
                            /// </summary>
                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the MaxNeighborDistance pointer, paired with 8 in the fill and
                        /// released with 16.
                        /// </summary>
                        private class MaxNeighborDistanceCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.MaxNeighborDistance* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.MaxNeighborDistance* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Cluster.Removal.MaxNeighborDistance* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the MinArea pointer, paired with 24 and released with 16.
                        /// </summary>
                        private class MinAreaCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.MinArea* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                // 16, the same as MaxNeighborDistance, the wrapper just before it
                                // in the fill.
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Cluster.Removal.MinArea* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Cluster.Removal.MinArea* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }

                    /// <summary>
                    /// Callback shape for one ClusterGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ClusterGroup @object)
                    ;
                }

                /// <summary>
                /// Experimental filters, which hold only ContrastDistortion.
                /// </summary>
                public class ExperimentalGroup
                {
                    private ContrastDistortionGroup m_contrastDistortion;

                    public ExperimentalGroup()
                    {
                        ContrastDistortion = new ContrastDistortionGroup();
                    }

                    public ContrastDistortionGroup ContrastDistortion
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup contrastDistortion;

                            contrastDistortion = this.m_contrastDistortion;
                            return contrastDistortion;
                        }
                        set { this.m_contrastDistortion = value; }
                    }

                    /// <summary>
                    /// Passes the section from Module1.CastToExperimentalContrastDistortion to the
                    /// only child.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Experimental* source)
                    {
                        ContrastDistortion.SetFromCpp(Module1.CastToExperimentalContrastDistortion(source));
                        System.GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Contrast distortion: Correction and Removal subgroups, each filled through
                    /// its own cast helper.
                    /// </summary>
                    public class ContrastDistortionGroup
                    {
                        private CorrectionGroup m_correction;
                        private RemovalGroup m_removal;

                        public ContrastDistortionGroup()
                        {
                            Correction = new CorrectionGroup();
                            Removal = new RemovalGroup();
                        }
                        public CorrectionGroup Correction
                        {
                            get
                            {
                                Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup.CorrectionGroup correction;

                                correction = this.m_correction;
                                return correction;
                            }
                            set { this.m_correction = value; }
                        }

                        public RemovalGroup Removal
                        {
                            get
                            {
                                Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup.RemovalGroup removal;

                                removal = this.m_removal;
                                return removal;
                            }
                            set { this.m_removal = value; }
                        }

                        /// <summary>
                        /// Correction is filled first, then Removal, and each receives a separately
                        /// cast section.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion* source)
                        {
                            Correction.SetFromCpp(Module1.CastToContrastDistortionCorrection(source));
                            Removal.SetFromCpp(Module1.CastToContrastDistortionRemoval(source));
                            System.GC.KeepAlive(this);
                        }

                        /// <summary>
                        /// Correction settings: Enabled (size 2) and Strength (size 16).
                        /// </summary>
                        public class CorrectionGroup
                        {
                            private EnabledCppWrapperType EnabledCppWrapper;
                            private StrengthCppWrapperType StrengthCppWrapper;

                            public CorrectionGroup()
                            {
                                EnabledCppWrapper = new EnabledCppWrapperType();
                                StrengthCppWrapper = new StrengthCppWrapperType();
                            }

                            /// <summary>
                            /// Enabled goes via the cast helper and AssignValue; Strength goes via
                            /// AssignMember with 8.
                            /// </summary>
                            internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction* source)
                            {
                                Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToContrastCorrectionEnabled(source));
                                Module1.AssignMember(StrengthCppWrapper.GetNativePtr(), source, 8UL);
                                System.GC.KeepAlive(this);
                            }

                            /// <summary>
                            /// Owns the correction Enabled pointer, released with 2.
                            /// </summary>
                            private class EnabledCppWrapperType : System.IDisposable
                            {
                                protected unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled* m_pClass;
                                protected bool m_isDisposed;

                                private void Destroy()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }
                                    FreeNative();
                                    m_isDisposed = true;
                                }

                                private unsafe void FreeNative()
                                {
                                    Module1.delete(m_pClass, 2UL);
                                    m_pClass = null;
                                    System.GC.KeepAlive(this);
                                }


                                public unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled* GetNativePtr()
                                {
                                    Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Enabled* pNativeclass;

                                    pNativeclass = m_pClass;
                                    return pNativeclass;
                                }

                                public bool IsDisposed
                                {
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    get
                                    {
                                        bool isDisposed;

                                        isDisposed = m_isDisposed;
                                        return isDisposed;
                                    }
                                }


                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                                {
                                    if (disposing == false)
                                    {
                                        FreeNative();
                                    }
                                    else
                                    {
                                        Destroy();
                                    }
                                }

                                public void Dispose()
                                {
                                    Dispose(true);
                                    System.GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Owns the Strength pointer, paired with 8 and released with 16.
                            /// </summary>
                            private class StrengthCppWrapperType : System.IDisposable
                            {
                                protected unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Strength* m_pClass;
                                protected bool m_isDisposed;

                                private void Destroy()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }
                                    FreeNative();
                                    m_isDisposed = true;
                                }

                                private unsafe void FreeNative()
                                {
                                    Module1.delete(m_pClass, 16UL);
                                    m_pClass = null;
                                    System.GC.KeepAlive(this);
                                }


                                public unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Strength* GetNativePtr()
                                {
                                    Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Correction.Strength* pNativeclass;

                                    pNativeclass = m_pClass;
                                    return pNativeclass;
                                }

                                /// <summary>
                                /// Reflects only the guarded release path.
                                /// </summary>
                                public bool IsDisposed
                                {
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    get
                                    {
                                        bool isDisposed;

                                        isDisposed = m_isDisposed;
                                        return isDisposed;
                                    }
                                }


                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                                {
                                    if (disposing == false)
                                    {
                                        FreeNative();
                                    }
                                    else
                                    {
                                        Destroy();
                                    }
                                }

                                public void Dispose()
                                {
                                    Dispose(true);
                                    System.GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Callback shape for one CorrectionGroup.
                            /// </summary>
                            public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup.CorrectionGroup @object)
                            ;
                        }

                        /// <summary>
                        /// Contrast-distortion removal settings: Enabled (size 2) and Threshold
                        /// (size 16).
                        /// </summary>
                        public class RemovalGroup
                        {
                            private EnabledCppWrapperType EnabledCppWrapper;
                            private ThresholdCppWrapperType ThresholdCppWrapper;

                            public RemovalGroup()
                            {
                                EnabledCppWrapper = new EnabledCppWrapperType();
                                ThresholdCppWrapper = new ThresholdCppWrapperType();
                            }

                            /// <summary>
                            /// Enabled via Module1.CastToContrastRemovalEnabled and AssignValue;
                            /// Threshold via AssignMember with 8.
                            /// </summary>
                            internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal* source)
                            {
                                Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToContrastRemovalEnabled(source));
                                Module1.AssignMember(ThresholdCppWrapper.GetNativePtr(), source, 8UL);
                                System.GC.KeepAlive(this);
                            }

                            /// <summary>
                            /// Owns the removal Enabled pointer, released with 2.
                            /// </summary>
                            private class EnabledCppWrapperType : System.IDisposable
                            {
                                protected unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled* m_pClass;
                                protected bool m_isDisposed;

                                private void Destroy()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }
                                    FreeNative();
                                    m_isDisposed = true;
                                }

                                private unsafe void FreeNative()
                                {
                                    Module1.delete(m_pClass, 2UL);
                                    m_pClass = null;
                                    System.GC.KeepAlive(this);
                                }


                                public unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled* GetNativePtr()
                                {
                                    Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Enabled* pNativeclass;

                                    pNativeclass = m_pClass;
                                    return pNativeclass;
                                }

                                public bool IsDisposed
                                {
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    get
                                    {
                                        bool isDisposed;

                                        isDisposed = m_isDisposed;
                                        return isDisposed;
                                    }
                                }


                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                                {
                                    if (disposing == false)
                                    {
                                        FreeNative();
                                    }
                                    else
                                    {
                                        Destroy();
                                    }
                                }

                                public void Dispose()
                                {
                                    Dispose(true);
                                    System.GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Owns the Threshold pointer, paired with 8 and released with 16.
                            /// </summary>
                            private class ThresholdCppWrapperType : System.IDisposable
                            {
                                protected unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Threshold* m_pClass;
                                protected bool m_isDisposed;

                                private void Destroy()
                                {
                                    if (m_isDisposed)
                                    {
                                        return;
                                    }
                                    FreeNative();
                                    m_isDisposed = true;
                                }

                                private unsafe void FreeNative()
                                {
                                    Module1.delete(m_pClass, 16UL);
                                    m_pClass = null;
                                    System.GC.KeepAlive(this);
                                }


                                public unsafe Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Threshold* GetNativePtr()
                                {
                                    Galberio.Settings.Processing.Filters.Experimental.ContrastDistortion.Removal.Threshold* pNativeclass;

                                    pNativeclass = m_pClass;
                                    return pNativeclass;
                                }

                                public bool IsDisposed
                                {
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    get
                                    {
                                        bool isDisposed;

                                        isDisposed = m_isDisposed;
                                        return isDisposed;
                                    }
                                }


                                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                                {
                                    if (disposing == false)
                                    {
                                        FreeNative();
                                    }
                                    else
                                    {
                                        Destroy();
                                    }
                                }

                                public void Dispose()
                                {
                                    Dispose(true);
                                    System.GC.SuppressFinalize(this);
                                }
                            }

                            /// <summary>
                            /// Callback shape for one contrast-distortion RemovalGroup.
                            /// </summary>
                            public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup.RemovalGroup @object)
                            ;
                        }

                        /// <summary>
                        /// Callback shape for one ContrastDistortionGroup.
                        /// </summary>
                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup.ContrastDistortionGroup @object)
                        ;
                    }

                    /// <summary>
                    /// Callback shape for one filters ExperimentalGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ExperimentalGroup @object)
                    ;
                }

                /// <summary>
                /// Hole filter, which holds only a Repair subgroup.
                /// </summary>
                public class HoleGroup
                {
                    private RepairGroup m_repair;

                    public HoleGroup()
                    {
                        Repair = new RepairGroup();
                    }

                    public RepairGroup Repair
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.HoleGroup.RepairGroup repair;

                            repair = this.m_repair;
                            return repair;
                        }
                        set { this.m_repair = value; }
                    }

                    /// <summary>
                    /// Forwards the section from Module1.CastToFiltersHoleRepair.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Hole* source)
                    {
                        Repair.SetFromCpp(Module1.CastToFiltersHoleRepair(source));
                        System.GC.KeepAlive(this);
                    }

                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.HoleGroup @object)
                    ;

                    /// <summary>
                    /// Hole repair parameters: Enabled (size 2), HoleSize (size 16) and Strictness
                    /// (size 8).
                    /// </summary>
                    public class RepairGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private HoleSizeCppWrapperType HoleSizeCppWrapper;
                        private StrictnessCppWrapperType StrictnessCppWrapper;

                        public RepairGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            HoleSizeCppWrapper = new HoleSizeCppWrapperType();
                            StrictnessCppWrapper = new StrictnessCppWrapperType();
                        }

                        /// <summary>
                        /// Enabled goes through the cast helper; HoleSize and Strictness go through
                        /// AssignMember with 8 and 24. 24 is 8 plus HoleSize's 16.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Hole.Repair* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToHoleRepairEnabled(source));
                            Module1.AssignMember(HoleSizeCppWrapper.GetNativePtr(), source, 8UL);
                            Module1.AssignMember(StrictnessCppWrapper.GetNativePtr(), source, 24UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.HoleGroup.RepairGroup @object)
                        ;

                        /// <summary>
                        /// Owns the hole-repair Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Hole.Repair.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Hole.Repair.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Hole.Repair.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the HoleSize pointer, paired with 8 and released with 16.
                        /// </summary>
                        private class HoleSizeCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Hole.Repair.HoleSize* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Hole.Repair.HoleSize* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Hole.Repair.HoleSize* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the Strictness pointer, paired with 24. It is the one wrapper in
                        /// this group released with 8 rather than 16.
                        /// </summary>
                        private class StrictnessCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Hole.Repair.Strictness* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                // 8, half the size of the HoleSize wrapper before it.
                                Module1.delete(m_pClass, 8UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Hole.Repair.Strictness* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Hole.Repair.Strictness* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }
                }

                /// <summary>
                /// Noise filters: Removal, Repair and Suppression subgroups.
                /// </summary>
                public class NoiseGroup
                {
                    private RemovalGroup m_removal;
                    private RepairGroup m_repair;
                    private SuppressionGroup m_suppression;

                    /// <summary>
                    /// Creates all three so the fill can call into each without checks.
                    /// </summary>
                    public NoiseGroup()
                    {
                        Removal = new RemovalGroup();
                        Repair = new RepairGroup();
                        Suppression = new SuppressionGroup();
                    }

                    public RemovalGroup Removal
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.NoiseGroup.RemovalGroup removal;

                            removal = this.m_removal;
                            return removal;
                        }
                        set { this.m_removal = value; }
                    }

                    public RepairGroup Repair
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.NoiseGroup.RepairGroup repair;

                            repair = this.m_repair;
                            return repair;
                        }
                        set { this.m_repair = value; }
                    }

                    public SuppressionGroup Suppression
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.NoiseGroup.SuppressionGroup suppression;

                            suppression = this.m_suppression;
                            return suppression;
                        }
                        set { this.m_suppression = value; }
                    }

                    /// <summary>
                    /// Each subgroup receives its own cast section, in the order Removal, Repair,
                    /// Suppression.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Noise* source)
                    {
                        Removal.SetFromCpp(Module1.CastToFiltersNoiseRemoval(source));
                        Repair.SetFromCpp(Module1.CastToFiltersNoiseRepair(source));
                        Suppression.SetFromCpp(Module1.CastToFiltersNoiseSuppression(source));
                        System.GC.KeepAlive(this);
                    }

                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.NoiseGroup @object)
                    ;

                    /// <summary>
                    /// Noise removal: Enabled (size 2) and Threshold (size 16).
                    /// </summary>
                    public class RemovalGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private ThresholdCppWrapperType ThresholdCppWrapper;

                        public RemovalGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            ThresholdCppWrapper = new ThresholdCppWrapperType();
                        }

                        /// <summary>
                        /// Enabled via the cast helper and AssignValue; Threshold via AssignMember
                        /// with 8.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Noise.Removal* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToNoiseRemovalEnabled(source));
                            Module1.AssignMember(ThresholdCppWrapper.GetNativePtr(), source, 8UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.NoiseGroup.RemovalGroup @object)
                        ;

                        /// <summary>
                        /// Owns the noise-removal Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Noise.Removal.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Noise.Removal.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Noise.Removal.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the noise Threshold pointer, paired with 8 and released with 16.
                        /// </summary>
                        private class ThresholdCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Noise.Removal.Threshold* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Noise.Removal.Threshold* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Noise.Removal.Threshold* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }

                    /// <summary>
                    /// Noise repair, which holds a single Enabled wrapper.
                    /// </summary>
                    public class RepairGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;

                        public RepairGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                        }

                        /// <summary>
                        /// Only AssignValue is used here, with the member from
                        /// Module1.CastToNoiseRepairEnabled.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Noise.Repair* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToNoiseRepairEnabled(source));
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.NoiseGroup.RepairGroup @object)
                        ;

                        /// <summary>
                        /// Owns the noise-repair Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Noise.Repair.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Noise.Repair.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Noise.Repair.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }

                    /// <summary>
                    /// Noise suppression, which holds a single Enabled wrapper.
                    /// </summary>
                    public class SuppressionGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;

                        public SuppressionGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                        }

                        /// <summary>
                        /// Passes the member from Module1.CastToNoiseSuppressionEnabled to
                        /// AssignValue with the wrapper's pointer.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Noise.Suppression* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToNoiseSuppressionEnabled(source));
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.NoiseGroup.SuppressionGroup @object)
                        ;

                        /// <summary>
                        /// Owns the suppression Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Noise.Suppression.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }
                }

                /// <summary>
                /// Outlier filter, which holds only a Removal subgroup.
                /// </summary>
                public class OutlierGroup
                {
                    private RemovalGroup m_removal;

                    public OutlierGroup()
                    {
                        Removal = new RemovalGroup();
                    }

                    public RemovalGroup Removal
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.OutlierGroup.RemovalGroup removal;

                            removal = this.m_removal;
                            return removal;
                        }
                        set { this.m_removal = value; }
                    }

                    /// <summary>
                    /// Forwards the section from Module1.CastToFiltersOutlierRemoval.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Outlier* source)
                    {
                        Removal.SetFromCpp(Module1.CastToFiltersOutlierRemoval(source));
                        System.GC.KeepAlive(this);
                    }

                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.OutlierGroup @object)
                    ;

                    /// <summary>
                    /// Outlier removal: Enabled (size 2) and Threshold (size 16).
                    /// </summary>
                    public class RemovalGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private ThresholdCppWrapperType ThresholdCppWrapper;

                        public RemovalGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            ThresholdCppWrapper = new ThresholdCppWrapperType();
                        }

                        /// <summary>
                        /// Same layout of calls as noise removal: Enabled by cast and AssignValue,
                        /// Threshold by AssignMember with 8.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Outlier.Removal* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToOutlierRemovalEnabled(source));
                            Module1.AssignMember(ThresholdCppWrapper.GetNativePtr(), source, 8UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.OutlierGroup.RemovalGroup @object)
                        ;

                        /// <summary>
                        /// Owns the outlier-removal Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Outlier.Removal.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the outlier Threshold pointer, paired with 8 and released with 16.
                        /// </summary>
                        private class ThresholdCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Outlier.Removal.Threshold* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Outlier.Removal.Threshold* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Outlier.Removal.Threshold* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }
                }

                /// <summary>
                /// Reflection filter, which holds only a Removal subgroup.
                /// </summary>
                public class ReflectionGroup
                {
                    private RemovalGroup m_removal;

                    public ReflectionGroup()
                    {
                        Removal = new RemovalGroup();
                    }

                    public RemovalGroup Removal
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.ReflectionGroup.RemovalGroup removal;

                            removal = this.m_removal;
                            return removal;
                        }
                        set { this.m_removal = value; }
                    }

                    /// <summary>
                    /// Forwards the section from Module1.CastToFiltersReflectionRemoval.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Reflection* source)
                    {
                        Removal.SetFromCpp(Module1.CastToFiltersReflectionRemoval(source));
                        System.GC.KeepAlive(this);
                    }

                    /// <summary>
                    /// Reflection removal: Enabled (size 2) and Mode (size 8).
                    /// </summary>
                    public class RemovalGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private ModeCppWrapperType ModeCppWrapper;

                        public RemovalGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            ModeCppWrapper = new ModeCppWrapperType();
                        }

                        /// <summary>
                        /// Mode's constant is 4 here, whereas every other group whose first wrapper
                        /// is a size-2 Enabled uses 8 for the next member.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Reflection.Removal* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToReflectionRemovalEnabled(source));
                            Module1.AssignMember(ModeCppWrapper.GetNativePtr(), source, 4UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ReflectionGroup.RemovalGroup @object)
                        ;

                        /// <summary>
                        /// Implicit values: Global 0, Local 1. A default-initialised ModeOption is
                        /// Global.
                        /// </summary>
                        public enum ModeOption
                        {
                            Global,
                            Local
                        }

                        /// <summary>
                        /// Owns the reflection-removal Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Reflection.Removal.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the reflection Mode pointer, paired with 4 and released with 8.
                        /// </summary>
                        private class ModeCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Reflection.Removal.Mode* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                // 8, the same size as the other Mode wrappers in the tree.
                                Module1.delete(m_pClass, 8UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Reflection.Removal.Mode* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Reflection.Removal.Mode* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }

                    /// <summary>
                    /// Callback shape for one ReflectionGroup.
                    /// </summary>
                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.ReflectionGroup @object)
                    ;
                }

                /// <summary>
                /// Smoothing filter, which holds only a Gaussian subgroup.
                /// </summary>
                public class SmoothingGroup
                {
                    private GaussianGroup m_gaussian;

                    public SmoothingGroup()
                    {
                        Gaussian = new GaussianGroup();
                    }

                    public GaussianGroup Gaussian
                    {
                        get
                        {
                            Settings.ProcessingGroup.FiltersGroup.SmoothingGroup.GaussianGroup gaussian;

                            gaussian = this.m_gaussian;
                            return gaussian;
                        }
                        set { this.m_gaussian = value; }
                    }

                    /// <summary>
                    /// Forwards the section from Module1.CastToFiltersGaussianSmoothing.
                    /// </summary>
                    internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Smoothing* source)
                    {
                        Gaussian.SetFromCpp(Module1.CastToFiltersGaussianSmoothing(source));
                        System.GC.KeepAlive(this);
                    }

                    public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.SmoothingGroup @object)
                    ;

                    /// <summary>
                    /// Gaussian smoothing: Enabled (size 2) and Sigma (size 16).
                    /// </summary>
                    public class GaussianGroup
                    {
                        private EnabledCppWrapperType EnabledCppWrapper;
                        private SigmaCppWrapperType SigmaCppWrapper;

                        public GaussianGroup()
                        {
                            EnabledCppWrapper = new EnabledCppWrapperType();
                            SigmaCppWrapper = new SigmaCppWrapperType();
                        }

                        /// <summary>
                        /// Enabled via the cast helper and AssignValue; Sigma via AssignMember with
                        /// 8.
                        /// </summary>
                        internal unsafe void SetFromCpp(Galberio.Settings.Processing.Filters.Smoothing.Gaussian* source)
                        {
                            Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToGaussianEnabled(source));
                            Module1.AssignMember(SigmaCppWrapper.GetNativePtr(), source, 8UL);
                            System.GC.KeepAlive(this);
                        }

                        public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup.SmoothingGroup.GaussianGroup @object)
                        ;

                        /// <summary>
                        /// Owns the Gaussian Enabled pointer, released with 2.
                        /// </summary>
                        private class EnabledCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 2UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Enabled* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }

                        /// <summary>
                        /// Owns the Sigma pointer, paired with 8 and released with 16.
                        /// </summary>
                        private class SigmaCppWrapperType : System.IDisposable
                        {
                            protected unsafe Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Sigma* m_pClass;
                            protected bool m_isDisposed;

                            private void Destroy()
                            {
                                if (m_isDisposed)
                                {
                                    return;
                                }
                                FreeNative();
                                m_isDisposed = true;
                            }

                            private unsafe void FreeNative()
                            {
                                Module1.delete(m_pClass, 16UL);
                                m_pClass = null;
                                System.GC.KeepAlive(this);
                            }


                            public unsafe Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Sigma* GetNativePtr()
                            {
                                Galberio.Settings.Processing.Filters.Smoothing.Gaussian.Sigma* pNativeclass;

                                pNativeclass = m_pClass;
                                return pNativeclass;
                            }

                            public bool IsDisposed
                            {
                                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                get
                                {
                                    bool isDisposed;

                                    isDisposed = m_isDisposed;
                                    return isDisposed;
                                }
                            }


                            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                            {
                                if (disposing == false)
                                {
                                    FreeNative();
                                }
                                else
                                {
                                    Destroy();
                                }
                            }

                            public void Dispose()
                            {
                                Dispose(true);
                                System.GC.SuppressFinalize(this);
                            }
                        }
                    }
                }

                /// <summary>
                /// Callback shape for one FiltersGroup.
                /// </summary>
                public delegate void CopyWithDelegate(Settings.ProcessingGroup.FiltersGroup @object)
                ;
            }

            /// <summary>
            /// Resampling settings: a single Mode wrapper, filled through a cast helper.
            /// </summary>
            public class ResamplingGroup
            {
                private ModeCppWrapperType ModeCppWrapper;

                public ResamplingGroup()
                {
                    ModeCppWrapper = new ModeCppWrapperType();
                }

                /// <summary>
                /// Hands the member from Module1.CastToResamplingMode, together with the wrapper
                /// pointer, to AssignValue.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.Settings.Processing.Resampling* source)
                {
                    Module1.AssignValue(ModeCppWrapper.GetNativePtr(), Module1.CastToResamplingMode(source));
                    System.GC.KeepAlive(this);
                }

                public delegate void CopyWithDelegate(Settings.ProcessingGroup.ResamplingGroup @object)
                ;

                /// <summary>
                /// Implicit values: Disabled 0, Downsample2x2 1, Downsample4x4 2, Upsample2x2 3,
                /// Upsample4x4 4. Disabled is the default value of the type.
                /// </summary>
                public enum ModeOption
                {
                    Disabled,
                    Downsample2x2,
                    Downsample4x4,
                    Upsample2x2,
                    Upsample4x4
                }

                /// <summary>
                /// Owns the resampling Mode pointer, released with 8.
                /// </summary>
                private class ModeCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.Processing.Resampling.Mode* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 8UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.Processing.Resampling.Mode* GetNativePtr()
                    {
                        Galberio.Settings.Processing.Resampling.Mode* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }
            }

            /// <summary>
            /// Callback shape for one ProcessingGroup.
            /// </summary>
            public delegate void CopyWithDelegate(Settings.ProcessingGroup @object)
            ;

            /// <summary>
            /// Fills Color, then Filters, then Resampling, each from its own cast section. Any of
            /// them set to null throws at its step, after the earlier ones have been written.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.Processing* source)
            {
                Color.SetFromCpp(Module1.CastToSettingsProcessingColor(source));
                Filters.SetFromCpp(Module1.CastToSettingsProcessingFilters(source));
                Resampling.SetFromCpp(Module1.CastToSettingsProcessingResampling(source));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Region of interest: Box and Depth subgroups.
        /// </summary>
        public class RegionOfInterestGroup
        {
            private BoxGroup m_box;
            private DepthGroup m_depth;

            /// <summary>
            /// Creates both subgroups before any fill.
            /// </summary>
            public RegionOfInterestGroup()
            {
                Box = new BoxGroup();
                Depth = new DepthGroup();
            }

            public BoxGroup Box
            {
                get
                {
                    Settings.RegionOfInterestGroup.BoxGroup box;

                    box = this.m_box;
                    return box;
                }
                set { this.m_box = value; }
            }

            public DepthGroup Depth
            {
                get
                {
                    Settings.RegionOfInterestGroup.DepthGroup depth;

                    depth = this.m_depth;
                    return depth;
                }
                set { this.m_depth = value; }
            }

            /// <summary>
            /// Callback shape for one RegionOfInterestGroup.
            /// </summary>
            public delegate void CopyWithDelegate(Settings.RegionOfInterestGroup @object)
            ;

            /// <summary>
            /// Box region: five wrappers — Enabled, Extents, PointA, PointB and PointO.
            /// </summary>
            public class BoxGroup
            {
                private EnabledCppWrapperType EnabledCppWrapper;
                private ExtentsCppWrapperType ExtentsCppWrapper;
                private PointACppWrapperType PointACppWrapper;
                private PointBCppWrapperType PointBCppWrapper;
                private PointOCppWrapperType PointOCppWrapper;

                /// <summary>
                /// Creates all five wrappers so the fill can read their pointers directly.
                /// </summary>
                public BoxGroup()
                {
                    EnabledCppWrapper = new EnabledCppWrapperType();
                    ExtentsCppWrapper = new ExtentsCppWrapperType();
                    PointACppWrapper = new PointACppWrapperType();
                    PointBCppWrapper = new PointBCppWrapperType();
                    PointOCppWrapper = new PointOCppWrapperType();
                }

                /// <summary>
                /// Enabled goes through the cast helper; the rest go through AssignMember with
                /// constants. Trace: Extents uses 8 and releases 24, giving 32 for PointA; PointA
                /// releases 16, giving 48 for PointB; that adds 16 again for PointO at 64.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.Settings.RegionOfInterest.Box* source)
                {
                    Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToBoxEnabled(source));
                    Module1.AssignMember(ExtentsCppWrapper.GetNativePtr(), source, 8UL);
                    Module1.AssignMember(PointACppWrapper.GetNativePtr(), source, 32UL);
                    Module1.AssignMember(PointBCppWrapper.GetNativePtr(), source, 48UL);
                    Module1.AssignMember(PointOCppWrapper.GetNativePtr(), source, 64UL);
                    System.GC.KeepAlive(this);
                }

                /// <summary>
                /// Owns the box Enabled pointer, released with 2.
                /// </summary>
                private class EnabledCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Box.Enabled* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 2UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Box.Enabled* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Box.Enabled* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Owns the Extents pointer, paired with 8. At size 24 it is the largest wrapper in
                /// this group.
                /// </summary>
                private class ExtentsCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Box.Extents* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        // 24, shared only with the Depth Range wrapper.
                        Module1.delete(m_pClass, 24UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Box.Extents* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Box.Extents* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Owns the PointA pointer, paired with 32 and released with 16.
                /// </summary>
                private class PointACppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Box.PointA* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Box.PointA* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Box.PointA* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Owns the PointB pointer, paired with 48 and released with 16.
                /// </summary>
                private class PointBCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Box.PointB* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Box.PointB* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Box.PointB* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Owns the PointO pointer, paired with 64 and released with 16.
                /// </summary>
                private class PointOCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Box.PointO* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 16UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Box.PointO* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Box.PointO* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Callback shape for one BoxGroup.
                /// </summary>
                public delegate void CopyWithDelegate(Settings.RegionOfInterestGroup.BoxGroup @object)
                ;
            }

            /// <summary>
            /// Fills Box first and then Depth, each from its own cast section.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.RegionOfInterest* source)
            {
                Box.SetFromCpp(Module1.CastToRegionOfInterestBox(source));
                Depth.SetFromCpp(Module1.CastToRegionOfInterestDepth(source));
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Depth region: Enabled (size 2) and Range (size 24).
            /// </summary>
            public class DepthGroup
            {
                private EnabledCppWrapperType EnabledCppWrapper;
                private RangeCppWrapperType RangeCppWrapper;

                public DepthGroup()
                {
                    EnabledCppWrapper = new EnabledCppWrapperType();
                    RangeCppWrapper = new RangeCppWrapperType();
                }

                /// <summary>
                /// Enabled via Module1.CastToDepthEnabled and AssignValue; Range via AssignMember
                /// with 8.
                /// </summary>
                internal unsafe void SetFromCpp(Galberio.Settings.RegionOfInterest.Depth* source)
                {
                    Module1.AssignValue(EnabledCppWrapper.GetNativePtr(), Module1.CastToDepthEnabled(source));
                    Module1.AssignMember(RangeCppWrapper.GetNativePtr(), source, 8UL);
                    System.GC.KeepAlive(this);
                }

                /// <summary>
                /// Owns the depth Enabled pointer, released with 2.
                /// </summary>
                private class EnabledCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Depth.Enabled* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 2UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Depth.Enabled* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Depth.Enabled* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Owns the Range pointer, paired with 8 and released with 24.
                /// </summary>
                private class RangeCppWrapperType : System.IDisposable
                {
                    protected unsafe Galberio.Settings.RegionOfInterest.Depth.Range* m_pClass;
                    protected bool m_isDisposed;

                    private void Destroy()
                    {
                        if (m_isDisposed)
                        {
                            return;
                        }
                        FreeNative();
                        m_isDisposed = true;
                    }

                    private unsafe void FreeNative()
                    {
                        Module1.delete(m_pClass, 24UL);
                        m_pClass = null;
                        System.GC.KeepAlive(this);
                    }


                    public unsafe Galberio.Settings.RegionOfInterest.Depth.Range* GetNativePtr()
                    {
                        Galberio.Settings.RegionOfInterest.Depth.Range* pNativeclass;

                        pNativeclass = m_pClass;
                        return pNativeclass;
                    }

                    public bool IsDisposed
                    {
                        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                        get
                        {
                            bool isDisposed;

                            isDisposed = m_isDisposed;
                            return isDisposed;
                        }
                    }


                    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                    {
                        if (disposing == false)
                        {
                            FreeNative();
                        }
                        else
                        {
                            Destroy();
                        }
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// Callback shape for one DepthGroup.
                /// </summary>
                public delegate void CopyWithDelegate(Settings.RegionOfInterestGroup.DepthGroup @object)
                ;
            }
        }

        /// <summary>
        /// Sampling settings: Color and Pixel wrappers, each released with size 8.
        /// </summary>
        public class SamplingGroup
        {
            private ColorCppWrapperType ColorCppWrapper;
            private PixelCppWrapperType PixelCppWrapper;

            /// <summary>
            /// Both wrappers are created before SetFromCpp reads their pointers.
            /// </summary>
            public SamplingGroup()
            {
                ColorCppWrapper = new ColorCppWrapperType();
                PixelCppWrapper = new PixelCppWrapperType();
            }

            /// <summary>
            /// Color goes through Module1.CastToSettingsSamplingColor and AssignValue. Pixel goes
            /// through AssignMember with 8, which equals the size the Color wrapper frees with.
            /// </summary>
            internal unsafe void SetFromCpp(Galberio.Settings.Sampling* source)
            {
                Module1.AssignValue(ColorCppWrapper.GetNativePtr(), Module1.CastToSettingsSamplingColor(source));
                Module1.AssignMember(PixelCppWrapper.GetNativePtr(), source, 8UL);
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Callback shape for one SamplingGroup.
            /// </summary>
            public delegate void CopyWithDelegate(Settings.SamplingGroup @object)
            ;

            /// <summary>
            /// Implicit values: Rgb 0, Disabled 1, Grayscale 2, RgbStrongAmbientLight 3,
            /// RgbAmbientSuppression 4. The default value of the type is Rgb, not Disabled.
            /// </summary>
            public enum ColorOption
            {
                Rgb,
                Disabled,
                Grayscale,
                RgbStrongAmbientLight,
                RgbAmbientSuppression
            }

            /// <summary>
            /// Implicit values from All 0 through By4x4 6. Inserting a member shifts the numbers of
            /// every member after it.
            /// </summary>
            public enum PixelOption
            {
                All,
                BlueSubsample2x2,
                RedSubsample2x2,
                BlueSubsample4x4,
                RedSubsample4x4,
                By2x2,
                By4x4
            }

            /// <summary>
            /// Owns the sampling Color pointer, released with 8.
            /// </summary>
            private class ColorCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Sampling.Color* m_pClass;
                protected bool m_isDisposed;

                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    Module1.delete(m_pClass, 8UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                /// <summary>
                /// Returns the pointer with no disposal check.
                /// </summary>
                public unsafe Galberio.Settings.Sampling.Color* GetNativePtr()
                {
                    Galberio.Settings.Sampling.Color* color;

                    color = m_pClass;
                    return color;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }

            /// <summary>
            /// Owns the Pixel pointer, paired with 8 and released with 8.
            /// </summary>
            private class PixelCppWrapperType : System.IDisposable
            {
                protected unsafe Galberio.Settings.Sampling.Pixel* m_pClass;
                protected bool m_isDisposed;

                private void Destroy()
                {
                    if (m_isDisposed)
                    {
                        return;
                    }
                    FreeNative();
                    m_isDisposed = true;
                }

                private unsafe void FreeNative()
                {
                    Module1.delete(m_pClass, 8UL);
                    m_pClass = null;
                    System.GC.KeepAlive(this);
                }


                public unsafe Galberio.Settings.Sampling.Pixel* GetNativePtr()
                {
                    Galberio.Settings.Sampling.Pixel* pixel;

                    pixel = m_pClass;
                    return pixel;
                }

                public bool IsDisposed
                {
                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                    get
                    {
                        bool isDisposed;

                        isDisposed = m_isDisposed;
                        return isDisposed;
                    }
                }


                /// <summary>
                /// Only the true argument sets the flag, through Destroy.
                /// </summary>
                [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposing)
                {
                    if (disposing == false)
                    {
                        FreeNative();
                    }
                    else
                    {
                        Destroy();
                    }
                }

                public void Dispose()
                {
                    Dispose(true);
                    System.GC.SuppressFinalize(this);
                }
            }
        }

        /// <summary>
        /// Callback shape receiving one whole Settings object.
        /// </summary>
        public delegate void CopyWithDelegate(Settings @object)
        ;
    }

}
