using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System.IO;
using DAL;

namespace Services
{
    public class Azure
    {
        public static void Upload(string url, string container, Stream stream = null) => Upload(url, container, null, stream);
        public static void Upload(string url, string container, string filename = null) => Upload(url, container, filename, null);

        /// <summary>
        /// A non-empty filename takes precedence over stream, and if neither is given, nothing is
        /// uploaded.
        /// </summary>
        public static void Upload(string url, string container, string filename = null, Stream stream = null)
        {
            var account = CloudStorageAccount.Parse(Config.StorageConnectionString);
            var client = account.CreateCloudBlobClient();
            var blobContainer = client.GetContainerReference(container);
            // The url is used as the blob name inside the named container.
            var blockBlob = blobContainer.GetBlockBlobReference(url);

            if (!string.IsNullOrEmpty(filename))
            {
                // The file stream is opened and disposed here, around the upload.
                using (var fileStream = File.OpenRead(filename))
                    blockBlob.UploadFromStream(fileStream);
            }
            else if (stream != null)
            {
                // The caller's stream is not disposed here, so the caller keeps ownership of it.
                blockBlob.UploadFromStream(stream);
            }

        }
    }
}
