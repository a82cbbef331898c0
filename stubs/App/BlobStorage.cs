// Stand-in for the host's shared blob storage (not the host itself): blobs are files in a folder under
// HostUser.StorageFolder (one folder per category), each with a small metadata file (name, expiry); a link to a
// blob is a file: URL that File.UseFileFromURL reads back.
using System;
using System.Globalization;
using System.IO;

namespace Microsoft.WindowsAzure.Storage
{
    /// <summary>A storage operation failed (the stand-in raises it for file system errors).</summary>
    public partial class StorageException : Exception
    {
        public StorageException(string message, Exception inner = null) : base(message, inner) { }
    }
}

namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public enum Accessibility { Private_Access = 0, Public_Access = 1 }
    public enum Retention { None = 0, Temporary = 1, Permanent = 2 }
    public enum BlobUrlPermission { Read = 0, Write = 1, ReadWrite = 2 }

    /// <summary>A blob that does not exist (any more); when it expired, Id, Name and ExpirationDate say which and when.</summary>
    public partial class SharedServiceUnitNotFoundException : Exception
    {
        public string Id { get; }
        public string Name { get; }
        public DateTime ExpirationDate { get; }

        public SharedServiceUnitNotFoundException(string message, string id = null, string name = null, DateTime expirationDate = default)
            : base(message)
        {
            Id = id;
            Name = name;
            ExpirationDate = expirationDate;
        }
    }

    /// <summary>A blob's description: id, category, name, access, lifetime, and (from GetData) its link.</summary>
    public partial class SharedServiceUnitStorageData
    {
        public string Id { get; set; } = "";
        public string Category { get; set; } = "";
        public string Name { get; set; } = "";
        public Accessibility Accessibility { get; set; }
        public Retention Retention { get; set; }
        public TimeSpan ExpirationDuration { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string BlobLink { get; set; } = "";
    }

    /// <summary>Blob storage in a folder.</summary>
    public partial class SharedServiceUnitStorage
    {
        readonly string root;

        public SharedServiceUnitStorage(object _storageContext)
        {
            root = _storageContext as string ?? GetDefaultStorageContext() as string;
        }

        /// <summary>The default storage: the "blobs" folder under HostUser.StorageFolder.</summary>
        public static object GetDefaultStorageContext() => Path.Combine(Microsoft.Dynamics.Ax.Xpp.HostUser.StorageFolder, "blobs");

        static string Safe(string s)
        {
            s = string.IsNullOrEmpty(s) ? "default" : s;
            foreach (char c in Path.GetInvalidFileNameChars()) s = s.Replace(c, '_');
            return s;
        }

        string BlobPath(string id, string category) => Path.Combine(root, Safe(category), Safe(id));
        string MetaPath(string id, string category) => BlobPath(id, category) + ".meta";

        static DateTime Now => Microsoft.Dynamics.Ax.Xpp.XppRuntime.UtcNow;

        /// <summary>Stores the stream as the blob and records its description.</summary>
        public void UploadData(SharedServiceUnitStorageData _data, Stream _stream)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(BlobPath(_data.Id, _data.Category)));
                using (var file = File.Create(BlobPath(_data.Id, _data.Category)))
                    if (_stream != null)
                    {
                        if (_stream.CanSeek) _stream.Position = 0;
                        _stream.CopyTo(file);
                    }
                WriteMeta(_data);
            }
            catch (IOException e) { throw new Microsoft.WindowsAzure.Storage.StorageException(e.Message, e); }
            catch (UnauthorizedAccessException e) { throw new Microsoft.WindowsAzure.Storage.StorageException(e.Message, e); }
        }

        /// <summary>Records the description of a blob that is already stored.</summary>
        public void CreateData(SharedServiceUnitStorageData _data)
        {
            if (!File.Exists(BlobPath(_data.Id, _data.Category)))
                throw new SharedServiceUnitNotFoundException("The file " + _data.Id + " does not exist.");
            WriteMeta(_data);
        }

        void WriteMeta(SharedServiceUnitStorageData data)
        {
            DateTime expires = data.ExpirationDuration > TimeSpan.Zero ? Now + data.ExpirationDuration : DateTime.MaxValue;
            File.WriteAllLines(MetaPath(data.Id, data.Category), new[]
            {
                data.Name ?? "", ((int)data.Accessibility).ToString(CultureInfo.InvariantCulture), ((int)data.Retention).ToString(CultureInfo.InvariantCulture),
                expires.ToString("o", CultureInfo.InvariantCulture)
            });
        }

        /// <summary>The blob's description with a link to read it; throws SharedServiceUnitNotFoundException when it is missing or expired.</summary>
        public SharedServiceUnitStorageData GetData(string _id, string _category, BlobUrlPermission _permission, TimeSpan _linkExpiration, bool _downloadOnly = false)
        {
            string blob = BlobPath(_id, _category), meta = MetaPath(_id, _category);
            if (!File.Exists(blob) || !File.Exists(meta))
                throw new SharedServiceUnitNotFoundException("The file " + _id + " does not exist.");
            string[] lines = File.ReadAllLines(meta);
            DateTime expires = lines.Length > 3 ? DateTime.Parse(lines[3], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : DateTime.MaxValue;
            if (expires < Now)
                throw new SharedServiceUnitNotFoundException("The file " + _id + " has expired.", _id, lines.Length > 0 ? lines[0] : "", DateTime.SpecifyKind(expires, DateTimeKind.Utc));
            return new SharedServiceUnitStorageData
            {
                Id = _id,
                Category = _category,
                Name = lines.Length > 0 ? lines[0] : "",
                Accessibility = lines.Length > 1 ? (Accessibility)int.Parse(lines[1], CultureInfo.InvariantCulture) : Accessibility.Private_Access,
                Retention = lines.Length > 2 ? (Retention)int.Parse(lines[2], CultureInfo.InvariantCulture) : Retention.None,
                ExpirationDate = expires,
                BlobLink = new Uri(blob).AbsoluteUri
            };
        }

        public void DeleteData(string _id, string _category)
        {
            string blob = BlobPath(_id, _category), meta = MetaPath(_id, _category);
            if (File.Exists(blob)) File.Delete(blob);
            if (File.Exists(meta)) File.Delete(meta);
        }
    }
}
