/*
 * Checks that the WebApp2 and WebSite2 Logics classes return the same greeting and draw the same
 * banner. The banner tests pass GetImage to a shared checker, which writes the image into memory,
 * decodes it and tests its format, size, corner colours and caption brightness.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

public class LogicsTests
{
    [Fact]
    public void WebApp2Greets() => Assert.Equal("Hello!!!", new WebApp2.MyCode.Logics().GetMessage());

    [Fact]
    public void WebSite2Greets() => Assert.Equal("Hello!!!", new WebSite2.MyCode.Logics().GetMessage());

    [Fact]
    public void WebApp2DrawsBanner() => AssertBanner(new WebApp2.MyCode.Logics().GetImage);

    [Fact]
    public void WebSite2DrawsBanner() => AssertBanner(new WebSite2.MyCode.Logics().GetImage);

    static void AssertBanner(Action<Stream> getImage)
    {
        var stream = new MemoryStream();
        getImage(stream);
        // Writing leaves the stream's position at the end, so it is rewound for Bitmap to read
        // from the start.
        stream.Position = 0;
        var bmp = new Bitmap(stream);
        Assert.Equal(ImageFormat.Jpeg.Guid, bmp.RawFormat.Guid);
        Assert.Equal(new Size(300, 150), bmp.Size);
        AssertNear(Color.Aquamarine, bmp.GetPixel(1, 1));
        AssertNear(Color.DarkBlue, bmp.GetPixel(298, 148));
        var white = 0;
        // Scans a band 240 pixels wide and 40 high, 9600 pixels in all, and counts those brighter
        // than 0.9.
        for (var x = 60; x < 300; x++)
            for (var y = 60; y < 100; y++)
                if (bmp.GetPixel(x, y).GetBrightness() > 0.9) white++;
        Assert.True(white > 50, white + " white pixels in the caption");
    }

    static void AssertNear(Color expected, Color actual)
    {
        // Summing the channel gaps and requiring under 40 allows for JPEG drift. For example,
        // Aquamarine 127,255,212 read back as 120,250,205 differs by 19 and passes.
        Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 40, expected + " expected, " + actual + " found");
    }
}
