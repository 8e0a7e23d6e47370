/*
 * Declares a one-string delegate type for handlers receiving road data text.
 */
namespace LanveTo.Road.NTS
{
    public delegate void SendData2MainFrm_Road(string data);
}
