// Stand-in for the host's image classes (not the host itself): Image (picture bytes, scaled with System.Drawing),
// ImageReference (a packed reference to a named resource or to picture bytes) and the product image table's
// create method.
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>A picture held as its encoded bytes (PNG, JPEG...).</summary>
    public partial class Image : XppObjectBase
    {
        byte[] data = new byte[0];

        /// <summary>Takes the picture from a container that holds its bytes (as EcoResProductImage.MediumSize does).</summary>
        public void setData(object[] _data)
        {
            object first = _data != null && _data.Length > 0 ? _data[0] : null;
            data = first as byte[] ?? (first is Binary b ? b.Bytes : new byte[0]);
        }

        public object[] getData() => new object[] { data };

        public byte[] Bytes => data;

        /// <summary>Reads a picture from a stream; false when the bytes are not a picture.</summary>
        public bool loadStream(Stream _stream)
        {
            var ms = new MemoryStream();
            _stream.CopyTo(ms);
            try { using (System.Drawing.Image.FromStream(new MemoryStream(ms.ToArray()))) { } }
            catch (ArgumentException) { return false; }
            data = ms.ToArray();
            return true;
        }

        public int width() { using (var i = Decode()) return i?.Width ?? 0; }
        public int height() { using (var i = Decode()) return i?.Height ?? 0; }

        /// <summary>A copy scaled (keeping its proportions) to fit a square of the given size, as PNG.</summary>
        public Image thumbnail(int _maxSize)
        {
            var result = new Image();
            using (var source = Decode())
            {
                if (source == null) return result;
                double ratio = Math.Min(1.0, Math.Min((double)_maxSize / source.Width, (double)_maxSize / source.Height));
                int w = Math.Max(1, (int)(source.Width * ratio)), h = Math.Max(1, (int)(source.Height * ratio));
                using (var scaled = new System.Drawing.Bitmap(source, w, h))
                using (var ms = new MemoryStream())
                {
                    scaled.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    result.data = ms.ToArray();
                }
            }
            return result;
        }

        System.Drawing.Image Decode()
        {
            if (data.Length == 0) return null;
            try { return System.Drawing.Image.FromStream(new MemoryStream(data)); }
            catch (ArgumentException) { return null; }
        }
    }

    public enum ImageReferenceType { None = 0, AotResource = 1, Image = 2 }

    /// <summary>A reference to a picture: a named resource (an icon) or picture bytes. pack() gives [type, name or bytes].</summary>
    public partial class ImageReference : XppObjectBase
    {
        ImageReferenceType type;
        string resourceName = "";
        byte[] bytes = new byte[0];

        public static ImageReference constructForAotResource(string _resourceName)
            => new ImageReference { type = ImageReferenceType.AotResource, resourceName = _resourceName ?? "" };

        public static ImageReference constructForImage(Image _image)
            => new ImageReference { type = ImageReferenceType.Image, bytes = _image?.Bytes ?? new byte[0] };

        public object[] pack() => new object[] { (int)type, type == ImageReferenceType.Image ? (object)bytes : resourceName };

        public static ImageReference unpack(object[] _packed)
        {
            var r = new ImageReference();
            if (_packed == null || _packed.Length < 2) return r;
            r.type = (ImageReferenceType)CastHelper.ObjectToInt(_packed[0]);
            if (r.type == ImageReferenceType.Image) r.bytes = _packed[1] as byte[] ?? new byte[0];
            else r.resourceName = CastHelper.ObjectToString(_packed[1]);
            return r;
        }

        public ImageReferenceType parmType() => type;
        public string parmResourceName() => resourceName;
        public byte[] parmImageData() => bytes;
    }

    public partial class EcoResProductImage
    {
        /// <summary>Sizes the host keeps of a product picture.</summary>
        public const int MediumSizePixels = 320, ThumbnailSizePixels = 96;

        /// <summary>Makes the product image row of an image attachment: medium and thumbnail sizes of the picture.</summary>
        public static void create(DocuRef _docuRef)
        {
            if (_docuRef == null || _docuRef.RecId == 0) return;
            Image picture = new Image();
            using (Stream stream = DocumentManagement.getAttachmentStream(_docuRef))
                if (stream == null || !picture.loadStream(stream)) return;
            PredefinedFunctions.ttsbegin();
            EcoResProductImage image = new EcoResProductImage();
            image.RefRecId = _docuRef.RecId;
            image.RefRecord = _docuRef.RefRecId;
            image.ImageFormat = _docuRef.docuValue().FileType;
            image.MediumSize = picture.thumbnail(MediumSizePixels).getData();
            image.ThumbnailSize = picture.thumbnail(ThumbnailSizePixels).getData();
            image.insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
