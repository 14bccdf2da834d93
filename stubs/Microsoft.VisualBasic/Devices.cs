// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// My.Computer's FileSystem.SpecialDirectories.Desktop, as SonoTek Lite calls it.
using System;
using Microsoft.VisualBasic.MyServices;

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        private readonly FileSystemProxy _FileSystem = new FileSystemProxy();

        public FileSystemProxy FileSystem
        {
            get { return _FileSystem; }
        }
    }
}

namespace Microsoft.VisualBasic.MyServices
{
    public class FileSystemProxy
    {
        private readonly SpecialDirectoriesProxy _SpecialDirectories = new SpecialDirectoriesProxy();

        internal FileSystemProxy()
        {
        }

        public SpecialDirectoriesProxy SpecialDirectories
        {
            get { return _SpecialDirectories; }
        }
    }

    public class SpecialDirectoriesProxy
    {
        internal SpecialDirectoriesProxy()
        {
        }

        // the user's desktop folder
        public string Desktop
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Desktop); }
        }
    }
}
