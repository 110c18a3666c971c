// Replaces DirectShowLib (DirectShow video capture), which needs Windows: a plain stand-in offering one
// camera, "Generated Camera", whose frames are drawn here (a moving test picture with the time), so the
// capture path runs anywhere. Only what the program calls: the device list, a filter graph with the
// camera's source filter and a sample grabber, the capture pin's sizes (IEnumMediaTypes,
// IAMStreamConfig) and the grabber's current frame, bottom-up RGB24 as DirectShow delivers it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class FilterCategory { public static readonly Guid VideoInputDevice = new Guid("860bb310-5d01-11d0-bd3b-00a0c911ce86"); }
    public static class PinCategory { public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba"); }
    public static class MediaType { public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00aa00389b71"); }
    public static class MediaSubType { public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770"); }
    public static class FormatType { public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a"); }

    public enum PinDirection { Input, Output }

    [StructLayout(LayoutKind.Sequential)]
    public struct DsRect { public int left, top, right, bottom; }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct BitmapInfoHeader
    {
        public int Size; public int Width; public int Height; public short Planes; public short BitCount;
        public int Compression; public int ImageSize; public int XPelsPerMeter; public int YPelsPerMeter;
        public int ClrUsed; public int ClrImportant;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public DsRect SrcRect; public DsRect TargetRect; public int BitRate; public int BitErrorRate;
        public long AvgTimePerFrame; public BitmapInfoHeader BmiHeader;
    }

    public class AMMediaType
    {
        public Guid majorType, subType, formatType;
        public int formatSize;
        public IntPtr formatPtr;

        /// <summary>A video type whose format block (a VideoInfoHeader) is allocated here.</summary>
        internal static AMMediaType Video(int width, int height)
        {
            var v = new VideoInfoHeader { AvgTimePerFrame = 333333 };
            v.BmiHeader = new BitmapInfoHeader { Size = Marshal.SizeOf(typeof(BitmapInfoHeader)), Width = width, Height = height, Planes = 1, BitCount = 24, ImageSize = ((width * 3 + 3) & ~3) * height };
            var mt = new AMMediaType { majorType = MediaType.Video, subType = MediaSubType.RGB24, formatType = FormatType.VideoInfo, formatSize = Marshal.SizeOf(typeof(VideoInfoHeader)) };
            mt.formatPtr = Marshal.AllocCoTaskMem(mt.formatSize);
            Marshal.StructureToPtr(v, mt.formatPtr, false);
            return mt;
        }

        /// <summary>
        /// The format block is freed here by a finalizer, whereas with DirectShowLib the caller
        /// frees it with DsUtils.FreeAMMediaType.
        /// </summary>
        ~AMMediaType() { if (formatPtr != IntPtr.Zero) Marshal.FreeCoTaskMem(formatPtr); }
    }

    public class DsDevice
    {
        private DsDevice(string name) { Name = name; }
        public string Name { get; private set; }
        /// <summary>Names the device to IFilterGraph2.AddSourceFilterForMoniker.</summary>
        public object Mon { get { return this; } }

        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            // Always the one generated camera for video input, and no devices for any other
            // category, whatever hardware is present.
            return category == FilterCategory.VideoInputDevice ? new[] { new DsDevice("Generated Camera") } : new DsDevice[0];
        }
    }

    public interface IBaseFilter { }
    public interface IPin { int EnumMediaTypes(out IEnumMediaTypes ppEnum); }
    public interface IEnumMediaTypes { int Next(int cMediaTypes, AMMediaType[] ppMediaTypes, IntPtr pcFetched); }
    public interface IAMStreamConfig { int GetFormat(out AMMediaType pmt); int SetFormat(AMMediaType pmt); }
    public interface IMediaControl { int Run(); int Stop(); }

    public interface IFilterGraph2
    {
        int AddSourceFilterForMoniker(object pMoniker, object pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
        int AddFilter(IBaseFilter pFilter, string pName);
        int Connect(IPin ppinOut, IPin ppinIn);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pmt);
        int SetBufferSamples(bool bufferThem);
        int GetConnectedMediaType(AMMediaType pmt);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
    }

    public static class DsFindPin
    {
        public static IPin ByCategory(IBaseFilter filter, Guid category, int index)
        {
            var camera = filter as CameraFilter;
            return camera != null && category == PinCategory.Capture && index == 0 ? camera.Output : null;
        }

        public static IPin ByDirection(IBaseFilter filter, PinDirection direction, int index)
        {
            var grabber = filter as SampleGrabber;
            return grabber != null && direction == PinDirection.Input && index == 0 ? grabber.Input : null;
        }
    }

    public class FilterGraph : IFilterGraph2, IMediaControl
    {
        private readonly List<IBaseFilter> filters = new List<IBaseFilter>();
        internal readonly Stopwatch Clock = new Stopwatch();

        public int AddSourceFilterForMoniker(object pMoniker, object pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            ppFilter = pMoniker is DsDevice ? new CameraFilter() : null;
            return ppFilter == null ? -1 : AddFilter(ppFilter, lpcwstrFilterName);
        }

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            filters.Add(pFilter);
            var grabber = pFilter as SampleGrabber;
            if (grabber != null) grabber.Graph = this;
            return 0;
        }

        public int Connect(IPin ppinOut, IPin ppinIn)
        {
            var output = ppinOut as CameraPin;
            var input = ppinIn as GrabberPin;
            // Joins only a camera capture pin to the input pin of a grabber already in the graph,
            // with no media-type negotiation, unlike DirectShow's Connect.
            if (output == null || input == null || !filters.Contains(input.Grabber)) return -1;
            input.Grabber.Source = output;
            return 0;
        }

        /// <summary>
        /// Run and Stop only start and pause the clock that frames are drawn from. No streaming
        /// takes place, and Stop does not reset the clock.
        /// </summary>
        public int Run() { Clock.Start(); return 0; }
        public int Stop() { Clock.Stop(); return 0; }
    }

    public class SampleGrabber : ISampleGrabber, IBaseFilter
    {
        internal FilterGraph Graph;
        internal CameraPin Source;
        internal readonly GrabberPin Input;
        private bool buffering;

        public SampleGrabber() { Input = new GrabberPin(this); }

        public int SetMediaType(AMMediaType pmt) { return pmt.subType == MediaSubType.RGB24 || pmt.subType == Guid.Empty ? 0 : -1; }
        public int SetBufferSamples(bool bufferThem) { buffering = bufferThem; return 0; }

        public int GetConnectedMediaType(AMMediaType pmt)
        {
            if (Source == null) return -1;
            AMMediaType current = AMMediaType.Video(Source.Width, Source.Height);
            pmt.majorType = current.majorType; pmt.subType = current.subType; pmt.formatType = current.formatType;
            pmt.formatSize = current.formatSize; pmt.formatPtr = current.formatPtr;
            current.formatPtr = IntPtr.Zero;
            return 0;
        }

        /// <summary>With a null buffer, only the size of a frame; else the frame the camera shows now.</summary>
        public int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer)
        {
            if (Source == null || !buffering || !Graph.Clock.IsRunning) return -1;
            // Each call draws a fresh frame for the clock's current time, instead of returning the
            // last sample the grabber buffered.
            byte[] frame = Source.Frame(Graph.Clock.Elapsed.TotalSeconds);
            if (pBuffer != IntPtr.Zero)
            {
                if (pBufferSize < frame.Length) return -1;
                Marshal.Copy(frame, 0, pBuffer, frame.Length);
            }
            pBufferSize = frame.Length;
            return 0;
        }
    }

    internal class GrabberPin : IPin
    {
        internal readonly SampleGrabber Grabber;
        internal GrabberPin(SampleGrabber grabber) { Grabber = grabber; }
        /// <summary>
        /// The grabber's input pin offers no media types at all.
        /// </summary>
        public int EnumMediaTypes(out IEnumMediaTypes ppEnum) { ppEnum = new MediaTypeEnum(new Size[0]); return 0; }
    }

    internal class CameraFilter : IBaseFilter
    {
        internal readonly CameraPin Output = new CameraPin();
    }

    /// <summary>The camera's capture pin: three frame sizes, 640 x 480 until another is set.</summary>
    internal class CameraPin : IPin, IAMStreamConfig
    {
        private static readonly Size[] Sizes = { new Size(640, 480), new Size(1280, 720), new Size(320, 240) };
        internal int Width = 640, Height = 480;

        public int EnumMediaTypes(out IEnumMediaTypes ppEnum) { ppEnum = new MediaTypeEnum(Sizes); return 0; }

        public int GetFormat(out AMMediaType pmt) { pmt = AMMediaType.Video(Width, Height); return 0; }

        public int SetFormat(AMMediaType pmt)
        {
            var v = new VideoInfoHeader();
            Marshal.PtrToStructure(pmt.formatPtr, v);
            if (Array.IndexOf(Sizes, new Size(v.BmiHeader.Width, Math.Abs(v.BmiHeader.Height))) < 0) return -1;
            Width = v.BmiHeader.Width;
            Height = Math.Abs(v.BmiHeader.Height);
            return 0;
        }

        /// <summary>The picture at a given running time, as bottom-up BGR rows padded to 4 bytes.</summary>
        internal byte[] Frame(double seconds)
        {
            using (var bmp = new Bitmap(Width, Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (var back = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.SteelBlue, Color.Wheat, (float)(seconds * 20 % 360)))
                using (var font = new Font(FontFamily.GenericSansSerif, Height / 16f))
                {
                    g.FillRectangle(back, 0, 0, Width, Height);
                    int d = Height / 3;
                    float x = (float)((Math.Sin(seconds) + 1) / 2 * (Width - d));
                    g.FillEllipse(Brushes.OrangeRed, x, Height / 3f, d, d);
                    g.DrawString("Generated Camera  " + DateTime.Now.ToString("HH:mm:ss"), font, Brushes.Black, 10, 10);
                }
                bmp.RotateFlip(RotateFlipType.RotateNoneFlipY);
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                var bytes = new byte[data.Stride * Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                bmp.UnlockBits(data);
                return bytes;
            }
        }
    }

    internal class MediaTypeEnum : IEnumMediaTypes
    {
        private readonly Size[] sizes;
        private int next;
        internal MediaTypeEnum(Size[] sizes) { this.sizes = sizes; }

        public int Next(int cMediaTypes, AMMediaType[] ppMediaTypes, IntPtr pcFetched)
        {
            int n = 0;
            for (; n < cMediaTypes && next < sizes.Length; n++, next++)
                ppMediaTypes[n] = AMMediaType.Video(sizes[next].Width, sizes[next].Height);
            for (int i = n; i < cMediaTypes; i++) ppMediaTypes[i] = null;
            if (pcFetched != IntPtr.Zero) Marshal.WriteInt32(pcFetched, n);
            return n == cMediaTypes ? 0 : 1;
        }
    }
}
