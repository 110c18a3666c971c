/*
 * Lists the video input devices, and picking a camera fills the resolution list and builds a
 * capture graph whose sample grabber buffers RGB24 frames. The timer then pulls each buffered
 * frame, flips it upright into a bitmap and shows it live. Capture freezes one frame as the still
 * picture and stops the graph, while Retake rebuilds it. A mouse drag records a rectangle in
 * picture-box coordinates, and Save maps it back through the zoom scale to image pixels before
 * cropping and writing the file. Stop_Camera must run before any new graph is built, and every
 * path that starts a camera goes through Start_Camera.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;

namespace Project_ID_Card_Part1.Forms
{
    /// <summary>
    /// Takes a photo with a camera, or crops the selected picture ("MP"), and files it as a JPEG in
    /// a folder named by the type under the start-up folder. With "MPV" the caller inserts the photo
    /// from imagepath; with "MP" and "UF" it goes into the picture box selected in the PickBox. A
    /// rectangle dragged over the frozen picture crops it.
    /// </summary>
    public partial class Camera_pic : Form
    {
        /// <summary>
        /// May be null; Load and Save both check it before asking for the selected control.
        /// </summary>
        private readonly PickBox pick_box;
        private readonly string pic_type;

        /// <summary>The saved photo, or "" when none was saved.</summary>
        public string imagepath = "";

        /// <summary>
        /// Holds the devices in the same order as the camera combo box items, so the combo box's
        /// SelectedIndex indexes this array directly.
        /// </summary>
        private DsDevice[] cameras = new DsDevice[0];
        /// <summary>
        /// Null whenever no camera is running; Grab_Frame returns null then.
        /// </summary>
        private IFilterGraph2 graph;
        private ISampleGrabber grabber;
        /// <summary>
        /// Frame size read back from the connected media type; Grab_Frame relies on it to lay out
        /// the buffer.
        /// </summary>
        private int frame_width;
        private int frame_height;
        /// <summary>
        /// Non-null means a frozen picture is shown: Capture then acts as Retake, and dragging and
        /// saving work only on it.
        /// </summary>
        private Bitmap still;
        /// <summary>
        /// In picture-box client coordinates, not image pixels; empty means the whole picture is
        /// saved.
        /// </summary>
        private Rectangle selection = Rectangle.Empty;
        private Point drag_start;

        public Camera_pic(PickBox pb, string type)
        {
            InitializeComponent();
            pick_box = pb;
            pic_type = type;
        }

        private void Camera_pic_Load(object sender, EventArgs e)
        {
            try
            {
                cameras = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                foreach (DsDevice cam in cameras)
                {
                    comboBox_camera.Items.Add(cam.Name);
                }

                // The "as" cast yields null when the selected control is not a T_PicBox, which
                // skips the crop branch.
                T_PicBox t = pick_box == null ? null : pick_box.Selected_Control as T_PicBox;
                if (pic_type == "MP" && t != null && File.Exists(t.Image_Location))
                {
                    // Crop: the selected picture is shown frozen. Choosing a camera starts it.
                    using (Image img = Image.FromFile(t.Image_Location.Replace('\\', '/')))
                    {
                        // Copies the picture into a new bitmap, so the image loaded from the file
                        // can be disposed when the using block ends.
                        Show_Still(new Bitmap(img));
                    }
                }
                else if (cameras.Length > 0)
                {
                    // Raises SelectedIndexChanged, which fills the resolutions and starts the
                    // camera; the crop branch skips this, so no camera runs until the user picks
                    // one.
                    comboBox_camera.SelectedIndex = 0;
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("No camera found.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void comboBox_camera_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBox_resolution.Items.Clear();
            foreach (string res in Form1.mainobj.GetAllAvailableResolution(cameras[comboBox_camera.SelectedIndex]))
            {
                comboBox_resolution.Items.Add(res);
            }
            if (comboBox_resolution.Items.Count > 0)
            {
                // Raises the resolution handler, which starts the camera, so the else branch is
                // needed only when no resolution is listed.
                comboBox_resolution.SelectedIndex = 0;
            }
            else
            {
                Start_Camera();
            }
        }

        private void comboBox_resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            Start_Camera();
        }

        /// <summary>
        /// Builds camera -> sample grabber (RGB24) at the chosen size and runs it; the timer shows
        /// the frames.
        /// </summary>
        private void Start_Camera()
        {
            try
            {
                // Stops any previous graph first, so only one graph feeds the timer.
                Stop_Camera();
                DsDevice dev = cameras[comboBox_camera.SelectedIndex];
                graph = (IFilterGraph2)new FilterGraph();
                IBaseFilter source;
                graph.AddSourceFilterForMoniker(dev.Mon, null, dev.Name, out source);
                IPin capture = DsFindPin.ByCategory(source, PinCategory.Capture, 0);
                // Sets the format before the pin is connected; with no resolution chosen the text
                // has no 'x', and the default format stays.
                Set_Resolution(capture as IAMStreamConfig, comboBox_resolution.Text);

                grabber = (ISampleGrabber)new SampleGrabber();
                AMMediaType media = new AMMediaType();
                media.majorType = MediaType.Video;
                // RGB24 lets Grab_Frame treat the buffer as three bytes per pixel.
                media.subType = MediaSubType.RGB24;
                media.formatType = FormatType.VideoInfo;
                grabber.SetMediaType(media);
                graph.AddFilter((IBaseFilter)grabber, "Grabber");
                graph.Connect(capture, DsFindPin.ByDirection((IBaseFilter)grabber, PinDirection.Input, 0));
                // Without buffering, GetCurrentBuffer would have no sample to return.
                grabber.SetBufferSamples(true);

                // The actual frame size comes from the connected type, not from the requested
                // resolution.
                grabber.GetConnectedMediaType(media);
                VideoInfoHeader v = new VideoInfoHeader();
                Marshal.PtrToStructure(media.formatPtr, v);
                frame_width = v.BmiHeader.Width;
                frame_height = v.BmiHeader.Height;

                ((IMediaControl)graph).Run();
                // Clears the still, the selection and the Save button, while the last shown image
                // stays until the first tick replaces it.
                Show_Still(null);
                timer_frame.Start();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>"W x H" as listed by GetAllAvailableResolution.</summary>
        private void Set_Resolution(IAMStreamConfig config, string res)
        {
            // Example: "640 x 480" splits into "640 " and " 480", which are trimmed to 640 and
            // 480; a non-number throws, and Start_Camera logs the error.
            string[] wh = res.Split('x');
            if (config == null || wh.Length != 2) return;
            AMMediaType mt;
            config.GetFormat(out mt);
            VideoInfoHeader v = new VideoInfoHeader();
            Marshal.PtrToStructure(mt.formatPtr, v);
            v.BmiHeader.Width = int.Parse(wh[0].Trim());
            v.BmiHeader.Height = int.Parse(wh[1].Trim());
            Marshal.StructureToPtr(v, mt.formatPtr, false);
            config.SetFormat(mt);
        }

        private void Stop_Camera()
        {
            // The timer stops first, so no tick reads a grabber that is being stopped.
            timer_frame.Stop();
            if (graph != null)
            {
                ((IMediaControl)graph).Stop();
            }
            graph = null;
            grabber = null;
        }

        /// <summary>The camera's current frame, or null when there is none yet.</summary>
        private Bitmap Grab_Frame()
        {
            int size = 0;
            // The first call, with no buffer, only reports the needed size; a failing result, such
            // as no sample yet, gives null.
            if (grabber == null || grabber.GetCurrentBuffer(ref size, IntPtr.Zero) != 0) return null;
            IntPtr buffer = Marshal.AllocCoTaskMem(size);
            try
            {
                if (grabber.GetCurrentBuffer(ref size, buffer) != 0) return null;
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                // Rows are padded to a multiple of four bytes: a width of 641 gives 1923 + 3 =
                // 1926, masked down to 1924.
                int stride = (frame_width * 3 + 3) & ~3;
                Bitmap frame = new Bitmap(frame_width, frame_height, PixelFormat.Format24bppRgb);
                BitmapData data = frame.LockBits(new Rectangle(0, 0, frame_width, frame_height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                // RGB24 frames arrive bottom row first.
                for (int y = 0; y < frame_height; y++)
                {
                    // Bitmap row y takes source row height-1-y and copies only width*3 bytes,
                    // which skips the source padding; the destination uses the bitmap's own
                    // stride.
                    Marshal.Copy(bytes, (frame_height - 1 - y) * stride, data.Scan0 + y * data.Stride, frame_width * 3);
                }
                frame.UnlockBits(data);
                return frame;
            }
            finally
            {
                // Runs on the early return too, so the unmanaged buffer is always freed.
                Marshal.FreeCoTaskMem(buffer);
            }
        }

        private void timer_frame_Tick(object sender, EventArgs e)
        {
            Bitmap frame = Grab_Frame();
            if (frame != null)
            {
                Image old = pictureBox_view.Image;
                pictureBox_view.Image = frame;
                // The old image is disposed only after the box holds the new one, so the box never
                // paints a disposed bitmap.
                if (old != null) old.Dispose();
            }
        }

        private void Show_Still(Bitmap bmp)
        {
            still = bmp;
            selection = Rectangle.Empty;
            // Skips the swap when bmp is already shown, which would otherwise dispose the bitmap
            // just set.
            if (bmp != null && pictureBox_view.Image != bmp)
            {
                Image old = pictureBox_view.Image;
                pictureBox_view.Image = bmp;
                if (old != null) old.Dispose();
            }
            button_save.Enabled = bmp != null;
            button_capture.Text = bmp == null ? "Capture" : "Retake";
        }

        private void button_capture_Click(object sender, EventArgs e)
        {
            if (still == null)
            {
                // With no frame buffered yet, the click does nothing.
                Bitmap frame = Grab_Frame();
                if (frame != null)
                {
                    // The camera stops before the still is shown, so no tick overwrites it.
                    Stop_Camera();
                    Show_Still(frame);
                }
            }
            else if (comboBox_camera.SelectedIndex >= 0)
            {
                // In crop mode, before any camera is chosen, Retake does nothing.
                Start_Camera();
            }
        }

        /// <summary>Where the picture is drawn inside the zooming picture box, and its scale.</summary>
        private RectangleF Image_Area(out float scale)
        {
            // Matches Zoom mode. Example: for a 640x480 box and a 1280x720 still, scale = min(0.5,
            // 0.667) = 0.5, so the picture is drawn 640x360 at top 60.
            scale = Math.Min((float)pictureBox_view.Width / still.Width, (float)pictureBox_view.Height / still.Height);
            float w = still.Width * scale, h = still.Height * scale;
            return new RectangleF((pictureBox_view.Width - w) / 2, (pictureBox_view.Height - h) / 2, w, h);
        }

        private void pictureBox_view_MouseDown(object sender, MouseEventArgs e)
        {
            // A click without a drag leaves the selection empty.
            drag_start = e.Location;
            selection = Rectangle.Empty;
            pictureBox_view.Invalidate();
        }

        private void pictureBox_view_MouseMove(object sender, MouseEventArgs e)
        {
            if (still == null || e.Button != MouseButtons.Left) return;
            // Normalising the corners keeps the width and height positive when dragging up or
            // left.
            selection = Rectangle.FromLTRB(Math.Min(drag_start.X, e.X), Math.Min(drag_start.Y, e.Y), Math.Max(drag_start.X, e.X), Math.Max(drag_start.Y, e.Y));
            pictureBox_view.Invalidate();
        }

        private void pictureBox_view_Paint(object sender, PaintEventArgs e)
        {
            if (still == null || selection.Width == 0 || selection.Height == 0) return;
            using (Pen pen = new Pen(Color.White, 2))
            {
                pen.DashStyle = DashStyle.DashDot;
                e.Graphics.DrawRectangle(pen, selection);
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            try
            {
                Bitmap photo = still;
                if (selection.Width > 0 && selection.Height > 0)
                {
                    float scale;
                    RectangleF area = Image_Area(out scale);
                    // Continuing the example, selection (100,110,200,100) maps to ((100-0)/0.5,
                    // (110-60)/0.5, 400, 200) = (200,100,400,200); Intersect trims the parts over
                    // the bars.
                    Rectangle crop = Rectangle.Intersect(new Rectangle(0, 0, still.Width, still.Height), Rectangle.Round(new RectangleF(
                        (selection.X - area.X) / scale, (selection.Y - area.Y) / scale, selection.Width / scale, selection.Height / scale)));
                    // A rectangle lying wholly on the bars intersects to empty, and then the whole
                    // picture is saved.
                    if (crop.Width > 0 && crop.Height > 0)
                    {
                        photo = still.Clone(crop, PixelFormat.Format24bppRgb);
                    }
                }

                string folder = Path.Combine(Application.StartupPath, pic_type);
                Directory.CreateDirectory(folder);
                // Milliseconds in the name keep quick saves from sharing a file name.
                imagepath = Path.Combine(folder, "Camera_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".jpg");
                photo.Save(imagepath.Replace('\\', '/'), ImageFormat.Jpeg);

                T_PicBox t = pick_box == null ? null : pick_box.Selected_Control as T_PicBox;
                // For "MPV" the caller reads imagepath itself.
                if (pic_type != "MPV" && t != null)
                {
                    t.Image_Location = imagepath;
                    t.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(imagepath.Replace('\\', '/')));
                    t.Invalidate();
                }
                // Setting DialogResult closes the modal form, and FormClosing then stops the
                // camera.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Cleared so that the caller sees no photo after a failure.
                imagepath = "";
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        private void Camera_pic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers every way of closing, including Cancel, so no graph keeps running after the
            // form closes.
            Stop_Camera();
        }
    }
}
