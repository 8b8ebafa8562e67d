// Stand-in for Software.Net.Sockets.UdpService, an outside networking library that no registry
// serves. The library only holds an instance in AppStaticData.NetWorkServer and calls no member.
namespace Software.Net.Sockets
{
    public class UdpService
    {
    }
}
