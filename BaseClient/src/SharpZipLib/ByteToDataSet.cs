using System.Data;
using System.IO;
using System.IO.Compression;

namespace SharpZipLib
{
    /// <summary>
    /// 服务返回的数据集：gzip 压缩的带架构 XML
    /// </summary>
    public static class ByteToDataSet
    {
        public static DataSet ByteToDs(byte[] arg_bytes)
        {
            DataSet ds = new DataSet();
            // Null or non-gzip input throws; ReadSchema takes tables and column types from the
            // inline schema.
            using (GZipStream gzip = new GZipStream(new MemoryStream(arg_bytes), CompressionMode.Decompress))
            {
                ds.ReadXml(gzip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
