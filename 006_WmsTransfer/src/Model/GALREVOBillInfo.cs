/*
 * Empty internal class with no members at all.
 */
namespace WmsTransfer.Model
{
    class GALREVOBillInfo
    {
    }
}
