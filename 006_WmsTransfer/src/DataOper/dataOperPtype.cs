/*
 * Empty placeholder class with only a parameterless constructor.
 */
namespace WmsTransfer.DataOper
{
    class dataOperPtype
    {
        public dataOperPtype()
        {

        }

    }
}
