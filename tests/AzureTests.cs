/*
 * Uploads three blobs to the tests container, by file path, by stream alone, and by empty path
 * with a null stream, then checks what each one holds.
 */
using System.IO;
using System.Text;
using DAL;
using Microsoft.WindowsAzure.Storage;
using Xunit;

namespace Services
{
    public class AzureTests
    {
        [Fact]
        public void UploadsFileOrStream()
        {
            var container = CloudStorageAccount.Parse(Config.StorageConnectionString).CreateCloudBlobClient().GetContainerReference("tests");
            container.CreateIfNotExists();
            File.WriteAllText("f", "file");
            var stream = new MemoryStream(Encoding.UTF8.GetBytes("stream"));
            // Both calls share one stream, so b passing also requires the call for a to leave that
            // stream unread.
            Azure.Upload("a", "tests", "f", stream);
            Azure.Upload("b", "tests", stream);
            Azure.Upload("c", "tests", "", null);
            Assert.Equal("file", container.GetBlockBlobReference("a").DownloadText());
            Assert.Equal("stream", container.GetBlockBlobReference("b").DownloadText());
            // An empty path with a null stream must create no blob.
            Assert.False(container.GetBlockBlobReference("c").Exists());
        }
    }
}
