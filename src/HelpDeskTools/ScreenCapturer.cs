/*
 * Saves a screenshot of the whole virtual desktop, spanning every monitor, to a file; errors yield
 * Result.Failure, and the bitmap is disposed either way.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HelpDeskTools
{
    public class ScreenCapturer : HelpDeskToolsBase
    {

        public Result SaveScreenShotToFile(string Path)
        {

            Result ret = Result.Success;

            Bitmap canvas = null;

            try
            {

                // Perform the capture.
                canvas = Capture();

                canvas.Save(Path);

            }
            catch
            {
                ret = Result.Failure;
            }
            finally
            {
                if (canvas != null)
                    canvas.Dispose();
                canvas = null;
            }

            return ret;

        }


        Bitmap Capture()
        {

            // The virtual screen can start at negative coordinates when a monitor sits left of or
            // above the primary one; for example, a Left of -1920 copies from screen x -1920 into
            // canvas position 0.
            int x = SystemInformation.VirtualScreen.Left;
            int y = SystemInformation.VirtualScreen.Top;
            int w = SystemInformation.VirtualScreen.Width;
            int h = SystemInformation.VirtualScreen.Height;


            Bitmap canvas = new Bitmap(w, h);

            using (Graphics graphics = Graphics.FromImage(canvas))
                graphics.CopyFromScreen(x, y, 0, 0, canvas.Size);


            return canvas;



        }


    }
}
