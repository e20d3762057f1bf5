// Stand-in for the few WPF imaging types (System.Windows.Media.Imaging, PresentationCore) that the
// Hogameme chart code uses to carry a rendered PNG: BitmapImage loaded from a stream, BitmapFrame and
// PngBitmapEncoder to write it back out. Images are decoded and encoded with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace System.Windows.Media.Imaging
{
    public enum BitmapCacheOption
    {
        /// <summary>Decode when first needed (the stream must stay open until then).</summary>
        Default = 0,
        /// <summary>Decode the whole image during EndInit, so the stream can be closed afterwards.</summary>
        OnLoad = 1,
    }

    /// <summary>Common base of the bitmap types: holds the decoded pixels.</summary>
    public abstract class BitmapSource
    {
        public abstract int PixelWidth { get; }

        public abstract int PixelHeight { get; }

        /// <summary>A new GDI+ bitmap with a copy of the pixels.</summary>
        internal abstract Bitmap ToBitmap();
    }

    public class BitmapImage : BitmapSource
    {
        private byte[] _data;
        private Bitmap _decoded;
        private Stream _streamSource;
        private BitmapCacheOption _cacheOption;
        private bool _initializing;
        private bool _initialized;

        public bool IsFrozen { get; private set; }

        public Stream StreamSource
        {
            get => _streamSource;
            set { CheckInitializing(); _streamSource = value; }
        }

        public BitmapCacheOption CacheOption
        {
            get => _cacheOption;
            set { CheckInitializing(); _cacheOption = value; }
        }

        public void BeginInit()
        {
            if (_initialized || _initializing) throw new InvalidOperationException("BeginInit may be called only once.");
            _initializing = true;
        }

        public void EndInit()
        {
            if (!_initializing) throw new InvalidOperationException("EndInit without BeginInit.");
            if (_streamSource == null) throw new InvalidOperationException("StreamSource must be set.");
            _initializing = false;
            _initialized = true;
            if (_cacheOption == BitmapCacheOption.OnLoad) Load();
        }

        /// <summary>Makes the image read-only so other threads may use it.</summary>
        public void Freeze()
        {
            if (!_initialized) throw new InvalidOperationException("The image is not initialized.");
            Load();
            IsFrozen = true;
        }

        public override int PixelWidth { get { Load(); lock (_decoded) return _decoded.Width; } }

        public override int PixelHeight { get { Load(); lock (_decoded) return _decoded.Height; } }

        internal override Bitmap ToBitmap()
        {
            Load();
            lock (_decoded) return new Bitmap(_decoded);
        }

        private void Load()
        {
            if (_decoded != null) return;
            if (!_initialized) throw new InvalidOperationException("The image is not initialized.");
            var ms = new MemoryStream();
            if (_streamSource.CanSeek) _streamSource.Position = 0;
            _streamSource.CopyTo(ms);
            _data = ms.ToArray();
            using (var img = Image.FromStream(new MemoryStream(_data)))
                _decoded = new Bitmap(img);
        }

        private void CheckInitializing()
        {
            if (IsFrozen || (_initialized && !_initializing))
                throw new InvalidOperationException("Properties can be set only between BeginInit and EndInit.");
        }
    }

    public sealed class BitmapFrame : BitmapSource
    {
        private readonly BitmapSource _source;

        private BitmapFrame(BitmapSource source) { _source = source; }

        public static BitmapFrame Create(BitmapSource source)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            return new BitmapFrame(source);
        }

        public override int PixelWidth => _source.PixelWidth;

        public override int PixelHeight => _source.PixelHeight;

        internal override Bitmap ToBitmap() => _source.ToBitmap();
    }

    public sealed class PngBitmapEncoder
    {
        public IList<BitmapFrame> Frames { get; } = new List<BitmapFrame>();

        /// <summary>Writes the (first) frame to the stream as PNG.</summary>
        public void Save(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            if (Frames.Count == 0) throw new InvalidOperationException("No frames to encode.");
            using (var bmp = Frames[0].ToBitmap())
                bmp.Save(stream, ImageFormat.Png);
        }
    }
}
