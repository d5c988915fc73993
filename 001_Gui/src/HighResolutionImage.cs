using System;
using System.Drawing.Imaging;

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

    public String recordDir;
    public uint recordCounter;
}
