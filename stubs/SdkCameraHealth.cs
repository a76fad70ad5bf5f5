// Stand-in for the camera SDK's compiled functions of the CameraHealth values: the deleting
// destructors of the overall status and of each status and value (plain numbers, so destroying one
// frees its block; a null value is left alone, as delete does), and the accessors of the three
// temperature parts. A temperature part is its status and value, 8 bytes each, so the DMD, LED and
// Lens parts sit at 0, 16 and 32.

namespace Galberio.NET
{
    internal static unsafe class NativeMethods
    {
        internal static void Overall_Dtor(global::Galberio.CameraHealth.Overall* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Overall));
        }

        internal static void Fan_Status_Dtor(global::Galberio.CameraHealth.Fan.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Fan.Status));
        }

        internal static void Fan_Value_Dtor(global::Galberio.CameraHealth.Fan.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Fan.Value));
        }

        internal static void InfieldVerification_Status_Dtor(global::Galberio.CameraHealth.InfieldVerification.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.InfieldVerification.Status));
        }

        internal static void InfieldVerification_Value_Dtor(global::Galberio.CameraHealth.InfieldVerification.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.InfieldVerification.Value));
        }

        internal static void MaxTransferSpeed_Status_Dtor(global::Galberio.CameraHealth.MaxTransferSpeed.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.MaxTransferSpeed.Status));
        }

        internal static void MaxTransferSpeed_Value_Dtor(global::Galberio.CameraHealth.MaxTransferSpeed.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.MaxTransferSpeed.Value));
        }

        internal static void Memory_Status_Dtor(global::Galberio.CameraHealth.Memory.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Memory.Status));
        }

        internal static void Memory_Value_Dtor(global::Galberio.CameraHealth.Memory.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Memory.Value));
        }

        internal static void Temperature_DMD_Status_Dtor(global::Galberio.CameraHealth.Temperature.DMD.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.DMD.Status));
        }

        internal static void Temperature_DMD_Value_Dtor(global::Galberio.CameraHealth.Temperature.DMD.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.DMD.Value));
        }

        internal static void Temperature_LED_Status_Dtor(global::Galberio.CameraHealth.Temperature.LED.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.LED.Status));
        }

        internal static void Temperature_LED_Value_Dtor(global::Galberio.CameraHealth.Temperature.LED.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.LED.Value));
        }

        internal static void Temperature_Lens_Status_Dtor(global::Galberio.CameraHealth.Temperature.Lens.Status* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.Lens.Status));
        }

        internal static void Temperature_Lens_Value_Dtor(global::Galberio.CameraHealth.Temperature.Lens.Value* self)
        {
            Module1.delete(self, (ulong)sizeof(global::Galberio.CameraHealth.Temperature.Lens.Value));
        }

        internal static global::Galberio.CameraHealth.Temperature.DMD* Temperature_dmd(global::Galberio.CameraHealth.Temperature* self)
        {
            return (global::Galberio.CameraHealth.Temperature.DMD*)self;
        }

        internal static global::Galberio.CameraHealth.Temperature.LED* Temperature_led(global::Galberio.CameraHealth.Temperature* self)
        {
            return (global::Galberio.CameraHealth.Temperature.LED*)((byte*)self + 16);
        }

        internal static global::Galberio.CameraHealth.Temperature.Lens* Temperature_lens(global::Galberio.CameraHealth.Temperature* self)
        {
            return (global::Galberio.CameraHealth.Temperature.Lens*)((byte*)self + 32);
        }
    }
}
