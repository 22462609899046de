// Part of the server stand-in (see Program.cs): the file service at /OrderFile.asmx. Each folder
// name (direct) is a folder under the stand-in's own files folder.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace OrderServer
{
    public class FileService
    {
        private readonly string Root;

        public FileService(string root)
        {
            Root = root;
        }

        private string PathOf(string direct, string file)
        {
            return Path.Combine(Root, direct ?? "", Path.GetFileName(file ?? ""));
        }

        public object Call(string op, Args arg)
        {
            switch (op)
            {
                case "Decompress":
                    // The upload comes gzip'd and is stored unpacked; the answer is its length.
                    string target = PathOf(arg.Text(1), arg.Text(2));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (GZipStream gzip = new GZipStream(new MemoryStream(arg.Bytes(0)), CompressionMode.Decompress))
                    using (FileStream file = File.Create(target))
                    {
                        gzip.CopyTo(file);
                        return (int)file.Length;
                    }
                case "Compress":
                    MemoryStream bytes = new MemoryStream();
                    using (GZipStream gzip = new GZipStream(bytes, CompressionMode.Compress))
                    {
                        byte[] content = File.ReadAllBytes(PathOf(arg.Text(0), arg.Text(1)));
                        gzip.Write(content, 0, content.Length);
                    }
                    return bytes.ToArray();
                case "FileExists":
                    return File.Exists(PathOf(arg.Text(0), arg.Text(1)));
                case "DelFile":
                    File.Delete(PathOf(arg.Text(0), arg.Text(1)));
                    return null;
                case "RenameFile":
                    File.Move(PathOf(arg.Text(0), arg.Text(1)), PathOf(arg.Text(0), arg.Text(2)));
                    return null;
                case "GetFiles":
                    DataTable table = new DataTable();
                    table.Columns.Add("FileName");
                    table.Columns.Add("FileSize", typeof(long));
                    table.Columns.Add("Filetype");
                    table.Columns.Add("Filemodifytime");
                    table.Columns.Add("currency");
                    string folder = Path.Combine(Root, arg.Text(0) ?? "");
                    if (Directory.Exists(folder))
                    {
                        foreach (FileInfo info in new DirectoryInfo(folder).GetFiles())
                        {
                            table.Rows.Add(info.Name, info.Length, info.Extension, info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"), "");
                        }
                    }
                    return Db.Pack(table);
            }
            throw new NotSupportedException("Unknown operation " + op);
        }
    }
}
