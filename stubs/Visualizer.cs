// Plain stand-in for the point cloud visualizer's native half: the OpenGL renderer behind the
// render proxy, its arcball camera manipulator and GL buffers, and the Win32 device context and
// WGL calls that bind it to a window. No window is drawn: the proxy keeps the state it is given
// so that the wrapper's calls run.

using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // Offsets of the state the stand-in keeps inside the 496-byte proxy.
    private const int ProxyColorModeOffset = 64;
    private const int ProxyFlagOffset = 68;
    private const int ProxySecondFlagOffset = 69;
    private const int ProxyWidthOffset = 72;
    private const int ProxyHeightOffset = 76;
    private const int ProxyPointCloudOffset = 80;
    private const int ProxyFrameCountOffset = 88;

    [ThreadStatic]
    private static IntPtr s_visualizerExistsFlag;

    [ThreadStatic]
    private static IntPtr s_currentGLContext;

    internal static unsafe partial bool* GetVisualizerExistsFlag()
    {
        if (s_visualizerExistsFlag == IntPtr.Zero)
        {
            s_visualizerExistsFlag = Marshal.AllocHGlobal(1);
            *(byte*)s_visualizerExistsFlag = 0;
        }

        return (bool*)s_visualizerExistsFlag;
    }

    internal static unsafe partial Galberio.NET.Visualization.RenderGLProxy* ConstructRenderGLProxy(Galberio.NET.Visualization.RenderGLProxy* self)
    {
        byte* proxy = (byte*)self;
        for (int i = 0; i < sizeof(Galberio.NET.Visualization.RenderGLProxy); i++)
        {
            proxy[i] = 0;
        }

        return self;
    }

    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.UnorganizedPointCloud* pointCloud)
    {
        *(void**)((byte*)self + ProxyPointCloudOffset) = pointCloud;
    }

    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.PointCloud* pointCloud)
    {
        *(void**)((byte*)self + ProxyPointCloudOffset) = pointCloud;
    }

    internal static unsafe partial void ResizeProxy(Galberio.NET.Visualization.RenderGLProxy* self, int width, int height)
    {
        *(int*)((byte*)self + ProxyWidthOffset) = width;
        *(int*)((byte*)self + ProxyHeightOffset) = height;
    }

    internal static unsafe partial void RenderProxy(Galberio.NET.Visualization.RenderGLProxy* self)
    {
        ++*(long*)((byte*)self + ProxyFrameCountOffset);
    }

    internal static unsafe partial Galberio.RenderGL.ArcballCameraManipulator* GetProxyManipulator(Galberio.NET.Visualization.RenderGLProxy* self)
    {
        return (Galberio.RenderGL.ArcballCameraManipulator*)self;
    }

    internal static unsafe partial void SetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* self, Galberio.RenderGL.PointCloudRenderer.ColorMode colorMode)
    {
        *(int*)((byte*)self + ProxyColorModeOffset) = (int)colorMode;
    }

    internal static unsafe partial Galberio.RenderGL.PointCloudRenderer.ColorMode GetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* self)
    {
        return (Galberio.RenderGL.PointCloudRenderer.ColorMode)(*(int*)((byte*)self + ProxyColorModeOffset));
    }

    internal static unsafe partial void SetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* self, bool value)
    {
        *((byte*)self + ProxyFlagOffset) = (byte)(value ? 1 : 0);
    }

    internal static unsafe partial bool GetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* self)
    {
        return *((byte*)self + ProxyFlagOffset) != 0;
    }

    internal static unsafe partial void SetProxySecondFlag(Galberio.NET.Visualization.RenderGLProxy* self, bool value)
    {
        *((byte*)self + ProxySecondFlagOffset) = (byte)(value ? 1 : 0);
    }

    internal static unsafe partial void ManipulatorPress(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button, int p2, int p3, int p4, int p5, bool p6)
    {
    }

    internal static unsafe partial bool ManipulatorMove(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button, int p2, int p3, int p4, int p5)
    {
        return false;
    }

    internal static unsafe partial void ManipulatorRelease(Galberio.RenderGL.ArcballCameraManipulator* self, Galberio.RenderGL.ArcballCameraManipulator.Button button)
    {
    }

    internal static unsafe partial void ManipulatorZoom(Galberio.RenderGL.ArcballCameraManipulator* self, float p1)
    {
    }

    internal static unsafe partial void UpdatePointCloudRenderer(Galberio.RenderGL.PointCloudRenderer* self)
    {
    }

    internal static partial void DeleteGLBuffer(uint bufferName)
    {
    }

    internal static partial void DeleteGLTexture(uint textureName)
    {
    }

    internal static partial void InvokeNativeRoutine()
    {
    }

    internal static unsafe partial HDC__* GetDC(HWND__* hWnd)
    {
        // Hands back the window pointer itself as the device context, so the DC is only the window
        // handle recast; Win32 GetDC returns a separate DC handle, or null when it fails.
        return (HDC__*)hWnd;
    }

    internal static unsafe partial int ReleaseDC(HWND__* hWnd, HDC__* hDC)
    {
        return 1;
    }

    internal static unsafe partial int ChoosePixelFormat(HDC__* hdc, tagPIXELFORMATDESCRIPTOR* ppfd)
    {
        // Answers format 1 whatever the descriptor asks for, and SetPixelFormat and SwapBuffers
        // below report success without touching any window; in Win32 these pick, set and present a
        // real pixel format and return zero on failure.
        return 1;
    }

    internal static unsafe partial int SetPixelFormat(HDC__* hdc, int format, tagPIXELFORMATDESCRIPTOR* ppfd)
    {
        return 1;
    }

    internal static unsafe partial int SwapBuffers(HDC__* hdc)
    {
        return 1;
    }

    internal static unsafe partial HGLRC__* wglCreateContext(HDC__* hdc)
    {
        // Allocates an 8-byte block as the handle and makes no OpenGL context; wglCreateContext in
        // Win32 builds a rendering context for the DC and returns null when it cannot.
        return (HGLRC__*)Marshal.AllocHGlobal(8);
    }

    internal static unsafe partial int wglDeleteContext(HGLRC__* hglrc)
    {
        if (s_currentGLContext == (IntPtr)hglrc)
        {
            s_currentGLContext = IntPtr.Zero;
        }

        Marshal.FreeHGlobal((IntPtr)hglrc);
        return 1;
    }

    internal static unsafe partial int wglMakeCurrent(HDC__* hdc, HGLRC__* hglrc)
    {
        // Only records the handle for the calling thread and ignores the DC; wglMakeCurrent in
        // Win32 binds the context to that DC for the thread's GL calls.
        s_currentGLContext = (IntPtr)hglrc;
        return 1;
    }

    internal static unsafe partial HGLRC__* wglGetCurrentContext()
    {
        return (HGLRC__*)s_currentGLContext;
    }

    // The proxy and the point cloud data it draws hold no renderer resources here.
    internal static unsafe void DestroyRenderGLProxy(Galberio.NET.Visualization.RenderGLProxy* self)
    {
    }

    internal static unsafe void DestroyOrganizedData(Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* self)
    {
    }

    internal static unsafe void DestroyUnorganizedData(Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* self)
    {
    }

    // The buffer and texture sets are arrays of GL objects, each released by name.
    internal static unsafe void DestroyUnorganizedBuffers(Galberio.RenderGL.UnorganizedPointCloudBuffers* self)
    {
        for (int offset = 0; offset < sizeof(Galberio.RenderGL.UnorganizedPointCloudBuffers); offset += sizeof(Galberio.RenderGL.Buffer))
        {
            DestroyBuffer((Galberio.RenderGL.Buffer*)((byte*)self + offset));
        }
    }

    internal static unsafe void DestroyTextures(Galberio.RenderGL.PointCloudTextures* self)
    {
        for (int offset = 0; offset < sizeof(Galberio.RenderGL.PointCloudTextures); offset += sizeof(Galberio.RenderGL.Texture))
        {
            DestroyTexture((Galberio.RenderGL.Texture*)((byte*)self + offset));
        }
    }

    // The renderer's other owned objects and its native wrapper are plain blocks here.
    internal static unsafe void DeleteWithAfb(std.afb* self, long pointer)
    {
        delete((void*)pointer, 0uL);
    }

    internal static unsafe void DeleteWithAff(std.aff* self, long pointer)
    {
        delete((void*)pointer, 0uL);
    }

    internal static unsafe void DestroyAfl(Galberio.afl* self)
    {
    }
}
