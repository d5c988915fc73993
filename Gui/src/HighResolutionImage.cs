using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

/// <summary>
/// Summary description for HighResolutionImage.
/// </summary>
public class HighResolutionImage
{
    /// <summary>
    /// The counter starts at 0. recordDir stays null until setRecordDir is called.
    /// </summary>
    public HighResolutionImage()
    {
        this.recordCounter = 0;
    }

    public void setRecordDir(String dir)
    {
        this.recordDir = dir;
    }
    public void resetRecordCounter()
    {
        this.recordCounter = 0;
    }

    /// <summary>
    /// Has the engine render the view at height by width pixels off screen and writes it into
    /// recordDir as hires00000.png, numbered by recordCounter; returns the image, which the
    /// caller disposes.
    /// </summary>
    public unsafe Bitmap createHighResImage(uint height_pix, uint width_pix, ProjectionImageData* view)
    {
        Bitmap image = new Bitmap((int)width_pix, (int)height_pix, PixelFormat.Format32bppArgb);
        BitmapData bits = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, image.PixelFormat);
        Module1.pcvRenderView(view, (uint*)bits.Scan0, (int)height_pix, (int)width_pix);
        image.UnlockBits(bits);
        image.Save(Path.Combine(recordDir ?? "", string.Format("hires{0:D5}.png", recordCounter++)), ImageFormat.Png);
        return image;
    }

    public String recordDir;
    public uint recordCounter;
}
