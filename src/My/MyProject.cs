using Microsoft.VisualBasic.Devices;

namespace SonoTekLite.My
{
    // My.Computer (what VB generates for My)
    internal static class MyProject
    {
        private static Computer _Computer;

        internal static Computer Computer
        {
            get
            {
                if (_Computer == null)
                {
                    _Computer = new Computer();
                }
                return _Computer;
            }
        }
    }
}
