/*
 * Returns a fixed greeting and renders a 300x150 banner with a diagonal aquamarine-to-dark-blue
 * gradient and white text, written as JPEG to a caller's stream.
 */
namespace WebSite2.MyCode
{
    public class Logics
    {
        public string GetMessage()
        {
            return "Hello!!!";
        }
        public void GetImage(System.IO.Stream outStream)
        {
            using System.Drawing.Bitmap bm = new System.Drawing.Bitmap(300, 150);
            using System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bm);
            g.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, 300, 150), System.Drawing.Color.Aquamarine, System.Drawing.Color.DarkBlue, 45, true),
            0, 0, 300, 150);
            g.DrawString("Web Application", new System.Drawing.Font("Arial", 20),
            new System.Drawing.SolidBrush(System.Drawing.Color.White), 60, 60);
            // The caller owns the stream: it is written but not closed, and its position is left
            // after the JPEG data.
            bm.Save(outStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
    }
}
