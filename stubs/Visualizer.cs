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

    internal static unsafe partial Galberio.NET.Visualization.RenderGLProxy* ConstructRenderGLProxy(Galberio.NET.Visualization.RenderGLProxy* p0)
    {
        byte* proxy = (byte*)p0;
        for (int i = 0; i < sizeof(Galberio.NET.Visualization.RenderGLProxy); i++)
        {
            proxy[i] = 0;
        }

        return p0;
    }

    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* p0, Galberio.UnorganizedPointCloud* p1)
    {
        *(void**)((byte*)p0 + ProxyPointCloudOffset) = p1;
    }

    internal static unsafe partial void SetProxyPointCloud(Galberio.NET.Visualization.RenderGLProxy* p0, Galberio.PointCloud* p1)
    {
        *(void**)((byte*)p0 + ProxyPointCloudOffset) = p1;
    }

    internal static unsafe partial void ResizeProxy(Galberio.NET.Visualization.RenderGLProxy* p0, int p1, int p2)
    {
        *(int*)((byte*)p0 + ProxyWidthOffset) = p1;
        *(int*)((byte*)p0 + ProxyHeightOffset) = p2;
    }

    internal static unsafe partial void RenderProxy(Galberio.NET.Visualization.RenderGLProxy* p0)
    {
        ++*(long*)((byte*)p0 + ProxyFrameCountOffset);
    }

    internal static unsafe partial Galberio.RenderGL.ArcballCameraManipulator* GetProxyManipulator(Galberio.NET.Visualization.RenderGLProxy* p0)
    {
        return (Galberio.RenderGL.ArcballCameraManipulator*)p0;
    }

    internal static unsafe partial void SetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* p0, Galberio.RenderGL.PointCloudRenderer.ColorMode p1)
    {
        *(int*)((byte*)p0 + ProxyColorModeOffset) = (int)p1;
    }

    internal static unsafe partial Galberio.RenderGL.PointCloudRenderer.ColorMode GetProxyColorMode(Galberio.NET.Visualization.RenderGLProxy* p0)
    {
        return (Galberio.RenderGL.PointCloudRenderer.ColorMode)(*(int*)((byte*)p0 + ProxyColorModeOffset));
    }

    internal static unsafe partial void SetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* p0, bool p1)
    {
        *((byte*)p0 + ProxyFlagOffset) = (byte)(p1 ? 1 : 0);
    }

    internal static unsafe partial bool GetProxyFlag(Galberio.NET.Visualization.RenderGLProxy* p0)
    {
        return *((byte*)p0 + ProxyFlagOffset) != 0;
    }

    internal static unsafe partial void SetProxySecondFlag(Galberio.NET.Visualization.RenderGLProxy* p0, bool p1)
    {
        *((byte*)p0 + ProxySecondFlagOffset) = (byte)(p1 ? 1 : 0);
    }

    internal static unsafe partial void ManipulatorPress(Galberio.RenderGL.ArcballCameraManipulator* p0, Galberio.RenderGL.ArcballCameraManipulator.Button p1, int p2, int p3, int p4, int p5, bool p6)
    {
    }

    internal static unsafe partial bool ManipulatorMove(Galberio.RenderGL.ArcballCameraManipulator* p0, Galberio.RenderGL.ArcballCameraManipulator.Button p1, int p2, int p3, int p4, int p5)
    {
        return false;
    }

    internal static unsafe partial void ManipulatorRelease(Galberio.RenderGL.ArcballCameraManipulator* p0, Galberio.RenderGL.ArcballCameraManipulator.Button p1)
    {
    }

    internal static unsafe partial void ManipulatorZoom(Galberio.RenderGL.ArcballCameraManipulator* p0, float p1)
    {
    }

    internal static unsafe partial void UpdatePointCloudRenderer(Galberio.RenderGL.PointCloudRenderer* p0)
    {
    }

    internal static partial void DeleteGLBuffer(uint p0)
    {
    }

    internal static partial void DeleteGLTexture(uint p0)
    {
    }

    internal static partial void InvokeNativeRoutine()
    {
    }

    internal static unsafe partial HDC__* GetDC(HWND__* p0)
    {
        return (HDC__*)p0;
    }

    internal static unsafe partial int ReleaseDC(HWND__* p0, HDC__* p1)
    {
        return 1;
    }

    internal static unsafe partial int ChoosePixelFormat(HDC__* p0, tagPIXELFORMATDESCRIPTOR* p1)
    {
        return 1;
    }

    internal static unsafe partial int SetPixelFormat(HDC__* p0, int p1, tagPIXELFORMATDESCRIPTOR* p2)
    {
        return 1;
    }

    internal static unsafe partial int SwapBuffers(HDC__* p0)
    {
        return 1;
    }

    internal static unsafe partial HGLRC__* wglCreateContext(HDC__* p0)
    {
        return (HGLRC__*)Marshal.AllocHGlobal(8);
    }

    internal static unsafe partial int wglDeleteContext(HGLRC__* p0)
    {
        if (s_currentGLContext == (IntPtr)p0)
        {
            s_currentGLContext = IntPtr.Zero;
        }

        Marshal.FreeHGlobal((IntPtr)p0);
        return 1;
    }

    internal static unsafe partial int wglMakeCurrent(HDC__* p0, HGLRC__* p1)
    {
        s_currentGLContext = (IntPtr)p1;
        return 1;
    }

    internal static unsafe partial HGLRC__* wglGetCurrentContext()
    {
        return (HGLRC__*)s_currentGLContext;
    }

    // The proxy and the point cloud data it draws hold no renderer resources here.
    internal static unsafe void cbm(Galberio.NET.Visualization.RenderGLProxy* self)
    {
    }

    internal static unsafe void ckv(Galberio.NET.Visualization.RenderGLProxy.OrganizedPointCloudData* self)
    {
    }

    internal static unsafe void ckw(Galberio.NET.Visualization.RenderGLProxy.UnorganizedPointCloudData* self)
    {
    }

    // The buffer and texture sets are arrays of GL objects, each released by name.
    internal static unsafe void clo(Galberio.RenderGL.UnorganizedPointCloudBuffers* self)
    {
        for (int offset = 0; offset < sizeof(Galberio.RenderGL.UnorganizedPointCloudBuffers); offset += sizeof(Galberio.RenderGL.Buffer))
        {
            DestroyBuffer((Galberio.RenderGL.Buffer*)((byte*)self + offset));
        }
    }

    internal static unsafe void clp(Galberio.RenderGL.PointCloudTextures* self)
    {
        for (int offset = 0; offset < sizeof(Galberio.RenderGL.PointCloudTextures); offset += sizeof(Galberio.RenderGL.Texture))
        {
            DestroyTexture((Galberio.RenderGL.Texture*)((byte*)self + offset));
        }
    }

    // The renderer's other owned objects and its native wrapper are plain blocks here.
    internal static unsafe void clf(std.afb* self, long pointer)
    {
        delete((void*)pointer, 0uL);
    }

    internal static unsafe void clj(std.aff* self, long pointer)
    {
        delete((void*)pointer, 0uL);
    }

    internal static unsafe void clu(Galberio.afl* self)
    {
    }
}
