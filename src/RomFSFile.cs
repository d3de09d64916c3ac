/*
 * Holds a file entry's folder, name, byte offset and size.
 */
namespace RomFS_Explorer {
    public class RomFSFile {
        public string Folder;
        public string Filename;
        public long Offset;
        public long Size;
    }
}
