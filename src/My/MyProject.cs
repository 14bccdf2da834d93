using Microsoft.VisualBasic.Devices;

namespace SonoTekLite.My
{
    // My.Computer (what VB generates for My)
    internal static class MyProject
    {
        private static readonly Computer _Computer = new Computer();

        internal static Computer Computer
        {
            get { return _Computer; }
        }
    }
}
