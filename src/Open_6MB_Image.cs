/*
 * Lets the user pick one image file through an open-file dialog and stores its path in ImagePath
 * when the extension passes a check. OpenMyImageDilog returns true only when a path was stored and
 * returns false on cancel, on rejection or on any exception.
 */
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    class Open_6MB_Image
    {
        string _ImagePath = string.Empty;
        public string ImagePath
        {
            set { _ImagePath = value; }
            get { return _ImagePath; }
        }
        public Boolean OpenMyImageDilog()
        {
            try
            {
                Boolean filename_select_var = false;

                OpenFileDialog imagefiledialaog = new OpenFileDialog();
                // The main form's image filter gets an extra DLD entry, so .dld files can be
                // chosen too.
                imagefiledialaog.Filter = Form1.mainobj.image_file_ext_filter + "|DLD(*.dld)|*.dld";
                if (imagefiledialaog.ShowDialog() != DialogResult.Cancel)
                {
                    string file_name_extesion = System.IO.Path.GetExtension(imagefiledialaog.FileName);
                    file_name_extesion = file_name_extesion.ToLower();

                    // The check is a substring search of the whole filter text: Photo.JPG gives
                    // .jpg, which passes if the filter contains .jpg in lower case.
                    if (imagefiledialaog.Filter.Contains(file_name_extesion))
                    {
                        this.ImagePath = imagefiledialaog.FileName;
                        filename_select_var = true;
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show("Plese select valid image file.");
                    }
                }
                imagefiledialaog.Dispose();
                imagefiledialaog = null;
                return filename_select_var;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
    }
}
