/*
 * Ensures the container named by args[1] exists, then passes the arguments and standard input to
 * Azure.Upload.
 */
using System;
using DAL;
using Microsoft.WindowsAzure.Storage;

namespace Services
{
    class Program
    {
        static void Main(string[] args)
        {
            CloudStorageAccount.Parse(Config.StorageConnectionString).CreateCloudBlobClient().GetContainerReference(args[1]).CreateIfNotExists();
            // An absent third argument becomes null.
            Azure.Upload(args[0], args[1], args.Length > 2 ? args[2] : null, Console.OpenStandardInput());
        }
    }
}
