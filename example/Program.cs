/*
 * Walks every file under the folder named by the first argument, assigns each a running byte
 * offset, mirrors folders as a node tree with file leaves, and prints each file, then the node
 * total and the total size.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RomFS_Explorer {
    static class Program {
        static void Main(string[] args) {
            // Without trailing separators, Substring(top.Length) gives "\a" under top\a, so Folder
            // becomes "/a/"; files directly in top get "/".
            string top = Path.GetFullPath(args[0]).TrimEnd('/', '\\');
            TreeNodeCollection root = new TreeNode().Nodes;
            long offset = 0;
            foreach(string path in Directory.GetFiles(top, "*", SearchOption.AllDirectories)) {
                var file = new RomFSFile {
                    Folder = Path.GetDirectoryName(path).Substring(top.Length).Replace('\\', '/') + "/",
                    Filename = Path.GetFileName(path),
                    Offset = offset,
                    Size = new FileInfo(path).Length
                };
                offset += file.Size;
                TreeNodeCollection nodes = root;
                foreach(string folder in file.Folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    nodes = (nodes[folder] ?? nodes.Add(folder, folder)).Nodes;
                nodes.Add(file.Filename);
                Console.WriteLine("{0}{1} {2} {3}", file.Folder, file.Filename, file.Offset, file.Size.ToPrettySize(1));
            }
            Console.WriteLine("{0} nodes, {1}", Helper.GetTotalNodes(root), offset.ToPrettySize(1));
        }
    }
}
