/*
 * Delegate type for reporting a numeric progress value plus a text stage description.
 */
namespace Galberio.NET.Firmware
{
    public delegate void ProgressCallback(
        double progress,
        string stageDescription);
}
