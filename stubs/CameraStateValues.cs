// Stand-in for the camera SDK's compiled copy and destroy functions of the network values in
// CameraState. The values hold narrow strings in the C++ library's debug layout: the container
// proxy pointer, the 16-byte buffer (the characters in place while the capacity is below 16, else a
// pointer to them), the size and the capacity. A subnet is its address and mask strings; a local
// interface is its Ethernet value, the vector of its subnets and its name.

internal partial class Module1
{
    private const int SubnetSize = 80;
    private const int LocalInterfaceNameOffset = 40;
    private const int LocalInterfaceSubnetsOffset = 8;

    internal static unsafe partial void DestroySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* self)
    {
        DestroySignedByteString((NativeLayouts.SignedByteString*)self);
        DestroySignedByteString((NativeLayouts.SignedByteString*)((byte*)self + 40));
    }

    internal static unsafe partial Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* CopySubnet(Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* self, Galberio.CameraState.Network.LocalInterface.IPV4.Subnet* other)
    {
        CopySignedByteString((NativeLayouts.SignedByteString*)self, (NativeLayouts.SignedByteString*)other);
        CopySignedByteString((NativeLayouts.SignedByteString*)((byte*)self + 40), (NativeLayouts.SignedByteString*)((byte*)other + 40));
        return self;
    }

    internal static unsafe partial void DestroyLocalInterface(Galberio.CameraState.Network.LocalInterface* self)
    {
        byte* subnets = (byte*)self + LocalInterfaceSubnetsOffset;
        byte* first = *(byte**)(subnets + 8);
        byte* last = *(byte**)(subnets + 16);
        byte* end = *(byte**)(subnets + 24);
        for (byte* subnet = first; subnet < last; subnet += SubnetSize)
        {
            DestroySubnet((Galberio.CameraState.Network.LocalInterface.IPV4.Subnet*)subnet);
        }

        DeallocateStorage(first, (ulong)(end - first));
        delete(*(void**)subnets, 16uL);
        DestroySignedByteString((NativeLayouts.SignedByteString*)((byte*)self + LocalInterfaceNameOffset));
    }
}
