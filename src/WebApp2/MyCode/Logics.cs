/*
 * Returns a fixed greeting, and draws a 300x150 gradient banner with white text, encoding it as
 * JPEG into a stream the caller supplies.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace WebApp2.MyCode
{
    public class Logics
    {
        public string GetMessage()
        {
            return "Hello!!!";
        }

        public void GetImage(System.IO.Stream outStream)
        {
            using Bitmap bmp = new Bitmap(300,150);
            using Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(new LinearGradientBrush(new Rectangle(0,0,300,150), Color.Aquamarine, Color.DarkBlue, 45, true), 0, 0, 300, 150);
            g.DrawString("Web Application", new Font("Arial", 20), new SolidBrush(Color.White), 60, 60);
            // The stream stays open for the caller; only the bitmap and graphics are disposed when
            // the method ends.
            bmp.Save(outStream, ImageFormat.Jpeg);
        }
    }
}
