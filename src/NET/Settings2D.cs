/*
 * Forms the top of the managed settings tree: one Settings2D holds the acquisitions list and the
 * diagnostics, processing and sampling groups. All four are created in the constructor and can be
 * swapped through public setters. SetFromCpp narrows the native Settings2D into its four sections
 * with Module1 cast helpers and hands each to the matching child, so one call refreshes the whole
 * tree.
 */
using System;
using Galberio.NET;
using System.Runtime.ExceptionServices;

namespace Galberio.NET
{
    public partial class Settings2D
    {
        private AcquisitionsList acquisitions_;
        private DiagnosticsGroup diagnostics_;
        private ProcessingGroup processing_;
        private SamplingGroup sampling_;

        public delegate void CopyWithDelegate(Settings2D @object);

        public Settings2D()
        {
            Acquisitions = new AcquisitionsList();
            Diagnostics = new DiagnosticsGroup();
            Processing = new ProcessingGroup();
            Sampling = new SamplingGroup();
        }

        /// <summary>
        /// The setters take any value without a check; SetFromCpp calls into all four properties,
        /// so a null in any of them makes it throw at that section.
        /// </summary>
        public AcquisitionsList Acquisitions
        {
            get
            {
                return acquisitions_;
            }

            set
            {
                acquisitions_ = value;
            }
        }

        public DiagnosticsGroup Diagnostics
        {
            get
            {
                return diagnostics_;
            }

            set
            {
                diagnostics_ = value;
            }
        }

        public ProcessingGroup Processing
        {
            get
            {
                return processing_;
            }

            set
            {
                processing_ = value;
            }
        }

        public SamplingGroup Sampling
        {
            get
            {
                return sampling_;
            }

            set
            {
                sampling_ = value;
            }
        }

        /// <summary>
        /// Reads the sections in a fixed order, acquisitions first and sampling last; an exception
        /// in one leaves the later sections not updated.
        /// </summary>
        unsafe internal void SetFromCpp(Galberio.Settings2D* source)
        {
            Acquisitions.SetFromCpp(Module1.CastToSettings2DAcquisitions(source));
            Diagnostics.SetFromCpp(Module1.CastToSettings2DDiagnostics(source));
            Processing.SetFromCpp(Module1.CastToSettings2DProcessing(source));
            Sampling.SetFromCpp(Module1.CastToSettings2DSampling(source));
            GC.KeepAlive(this);
        }
    }
} // namespace Galberio.NET
