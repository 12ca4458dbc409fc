// Stand-in for the BrendanGrant.Helpers.FileAssociation library, which no package registry
// serves. It holds only what Program.Main calls and writes the file-type registration into
// Registry.ClassesRoot (under Mono, Mono's own registry): the extension key with its ProgID,
// Content Type and OpenWithList, and the ProgID key with its description and shell\verb\command.
using Microsoft.Win32;

namespace BrendanGrant.Helpers.FileAssociation
{
    public class FileAssociationInfo
    {
        private readonly string extension;

        public FileAssociationInfo(string extension)
        {
            this.extension = extension;
        }

        public bool Exists
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
                    return key != null;
            }
        }

        public string ProgID
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extension))
                    return key == null ? null : key.GetValue("") as string;
            }
        }

        public string ContentType
        {
            set
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension))
                    key.SetValue("Content Type", value);
            }
        }

        public string[] OpenWithList
        {
            set
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension + "\\OpenWithList"))
                    foreach (string program in value)
                        key.CreateSubKey(program).Close();
            }
        }

        public void Create(string progId)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension))
                key.SetValue("", progId);
        }
    }

    public class ProgramVerb
    {
        public ProgramVerb(string name, string command)
        {
            Name = name;
            Command = command;
        }

        public string Name { get; private set; }
        public string Command { get; private set; }
    }

    public class ProgramAssociationInfo
    {
        private readonly string progId;

        public ProgramAssociationInfo(string progId)
        {
            this.progId = progId;
        }

        public bool Exists
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(progId))
                    return key != null;
            }
        }

        public void Create(string description, ProgramVerb verb)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(progId))
            {
                key.SetValue("", description);
                using (RegistryKey command = key.CreateSubKey("shell\\" + verb.Name + "\\command"))
                    command.SetValue("", verb.Command);
            }
        }
    }
}
