/*
 * Reads the storage connection string from the environment on each access, giving null when it is
 * unset.
 */
using System;

namespace DAL
{
    public class Config
    {
        public static string StorageConnectionString => Environment.GetEnvironmentVariable("StorageConnectionString");
    }
}
