/*
 * Calls a remote file web service through its generated proxy and also offers local GZip
 * compression. The constructor points the proxy at a host read from a system parameter, or at a
 * fixed endpoint when that parameter is empty. It sets a long timeout and stores the base URL in
 * OrderCommon.UrlPath. Most methods pass their arguments straight to the service. The
 * single-argument Compress and the two-argument Decompress run locally, and the bytes that
 * Compress returns can be written back to a file by Decompress.
 */
using System;
using System.Web;
using SharpZipLib;
using System.IO;
using System.Data;
using System.IO.Compression;
namespace OrderLogic
{
    public class OrderfileService
    {
        //定义服务器路径
        private OrderLogic.OrderFileService.FileManageWebService Service;
        //定义服务器路径
        public OrderfileService()
        {   

            Service = new OrderLogic.OrderFileService.FileManageWebService();
            String Para = BaseClient.BaseOp.GetSysparaValue("C13");
            String Url = "http://" + Para;
            if (Para == "")
            {
                Service.Url = "http://203.0.113.10:95/OrderFile.asmx";
            }
            else
            {
                Service.Url = Url + "/OrderFile.asmx";
            }
            // The timeout is 1200000 ms, which is 20 minutes.
            Service.Timeout = 1200000;
            OrderCommon.UrlPath = Url;
        }

        /// <summary>
        /// 解压缩方法
        /// </summary>
        /// <param name="data"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int Decompress(byte[] data,string direct, string fileName)
        {

            return Service.Decompress(data, direct, fileName);
        }

        /// <summary>
        /// 压缩方法
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public byte[] Compress(string direct,string fileName)
        {
            return Service.Compress(direct, fileName);
        }


        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool FileExists(string direct,string fileName)
        {
            return Service.FileExists(direct, fileName);
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileName"></param>
        public void DelFile(string direct,string fileName)
        {
            Service.DelFile(direct, fileName);
        }
        /// <summary>
        /// 修改文件名方法
        /// </summary>
        /// <param name="oldfilename"></param>
        /// <param name="newfilename"></param>
        public void RenameFile(string direct, string oldfilename, string newfilename)
        {
            Service.RenameFile(direct, oldfilename, newfilename);
        }
        /// <summary>
        /// 获取指定文件夹下的所有文件
        /// </summary>
        /// <param name="direct">路径</param>
        /// <returns></returns>
        public DataTable GetFiles(string direct)
        {
           byte[] bs= Service.GetFiles(direct);
           // The service returns a serialized DataSet as bytes. ByteToDs rebuilds it, and its
           // first table is the file list.
           return SharpZipLib.ByteToDataSet.ByteToDs(bs).Tables[0];
        }




        /// <summary>
        /// 压缩方法
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public byte[] Compress(string fileName)
        {

            // Reads the file in 1024-byte chunks into a GZip stream over memory. leaveOpen is true
            // so the memory stream can still be read after the GZip stream is closed.
            MemoryStream outMemoryStream = new MemoryStream();//实例化一个内存流,用于存储压缩后的文件
            GZipStream outGzipStream = new GZipStream(outMemoryStream, CompressionMode.Compress, true);//实例化一个GZIP压缩格式对象并将内存流传入

            FileStream inFileStream = new FileStream(fileName, FileMode.Open);//实例化一个文件流对象用于读取文件
            byte[] bytes = new byte[1024];   //设置缓存大小并用于存储读出的文件内容 
            int readLen = 0;                //实际读出的字节
            do
            {
                // The last pass reads 0 bytes and writes nothing, which ends the loop. An empty
                // file yields only the GZip framing.
                readLen = inFileStream.Read(bytes, 0, bytes.Length);//读取文件
                outGzipStream.Write(bytes, 0, readLen);           //写入到缓存中

            } while (readLen > 0);

            inFileStream.Close();           //关闭文件流
            // Closing the GZip stream writes its final block. ToArray must come after this, or the
            // returned data would be incomplete.
            outGzipStream.Close();          //关闭Gzip压缩流

            return outMemoryStream.ToArray();            //返回压缩后的文件
        }

        /// <summary>
        /// 解压缩方法
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int Decompress(byte[] data, string fileName)
        {
            // FileMode.Create overwrites any existing file. The method returns the length of the
            // file it wrote. The finally block closes the file even when the data is not valid
            // GZip, and the exception still reaches the caller.
            int lenth = 0;
            byte[] bytes = new byte[1048576];
            FileStream outFileStream = new FileStream(fileName,FileMode.Create);
            try
            {
                MemoryStream inMemoryStream = new MemoryStream(data);
                GZipStream gzip = new GZipStream(inMemoryStream, CompressionMode.Decompress, true);

                int readLen = 0;                                                                   
                do
                {
                    readLen = gzip.Read(bytes, 0, bytes.Length);
                    outFileStream.Write(bytes, 0, readLen);
                    // Each chunk is flushed as soon as it is written.
                    outFileStream.Flush();
                
                } while (readLen > 0);


                lenth = (int)outFileStream.Length;
            }
            finally
            {
                outFileStream.Close();          //关闭文件流
            }

            return lenth;
        }
    }
}
