// Stand-in for the camera SDK's compiled copy and destroy functions of the network values in
// CameraState. The values hold narrow strings in the C++ library's debug layout: the container
// proxy pointer, the 16-byte buffer (the characters in place while the capacity is below 16, else a
// pointer to them), the size and the capacity. A subnet is its address and mask strings; a local
// interface is its Ethernet value, its name and the vector of its subnets.

internal partial class Module1
{
    private const int SubnetSize = 80;
    private const int LocalInterfaceNameOffset = 8;
    private const int LocalInterfaceSubnetsOffset = 48;

    internal static unsafe partial void DestroySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* p0)
    {
        DestroySdkString((byte*)p0);
        DestroySdkString((byte*)p0 + 40);
    }

    internal static unsafe partial Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* CopySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* p0, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* p1)
    {
        CopySdkString((byte*)p0, (byte*)p1);
        CopySdkString((byte*)p0 + 40, (byte*)p1 + 40);
        return p0;
    }

    internal static unsafe partial void DestroyLocalInterface(Galberio.CameraState.Network.LocalInterface* p0)
    {
        byte* subnets = (byte*)p0 + LocalInterfaceSubnetsOffset;
        byte* first = *(byte**)(subnets + 8);
        byte* last = *(byte**)(subnets + 16);
        byte* end = *(byte**)(subnets + 24);
        for (byte* subnet = first; subnet < last; subnet += SubnetSize)
        {
            DestroySubnet((Galberio.CameraState.Network.LocalInterface.IPV4.Subnet*)subnet);
        }

        cho(first, (ulong)(end - first));
        delete(*(void**)subnets, 16uL);
        DestroySdkString((byte*)p0 + LocalInterfaceNameOffset);
    }

    private static unsafe void DestroySdkString(byte* value)
    {
        ulong capacity = *(ulong*)(value + 32);
        if (capacity >= 16uL)
        {
            cho(*(void**)(value + 8), capacity + 1uL);
        }

        delete(*(void**)value, 16uL);
        *(void**)value = null;
        *(ulong*)(value + 24) = 0uL;
        *(ulong*)(value + 32) = 15uL;
        *(value + 8) = 0;
    }

    private static unsafe void CopySdkString(byte* target, byte* source)
    {
        ulong size = *(ulong*)(source + 24);
        byte* chars = *(ulong*)(source + 32) >= 16uL ? *(byte**)(source + 8) : source + 8;
        byte* proxy = (byte*)@new(16uL);
        *(byte**)proxy = target;
        *(void**)(proxy + 8) = null;
        *(byte**)target = proxy;
        byte* buffer = target + 8;
        ulong capacity = 15uL;
        if (size >= 16uL)
        {
            capacity = size;
            buffer = (byte*)AllocateStorage(size + 1uL);
            *(byte**)(target + 8) = buffer;
        }

        memcpy(buffer, chars, size);
        buffer[size] = 0;
        *(ulong*)(target + 24) = size;
        *(ulong*)(target + 32) = capacity;
    }
}
