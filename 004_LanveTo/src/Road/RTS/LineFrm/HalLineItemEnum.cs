/*
 * Lists horizontal alignment element kinds: Start, Straight, Arc, Spiral and Pt.
 */
namespace LanveTo.Road.RTS.LineFrm
{
    public enum HalLineItemEnum
    {
        Start,
        Straight,
        Arc,
        Spiral,
        Pt,
    }
}
