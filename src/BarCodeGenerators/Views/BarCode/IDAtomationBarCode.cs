/*
 * Draws a code string in a barcode font on a white bitmap, saves it as PNG and returns the bytes
 * as a base64 data URI string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace BarCodeGenerators.Views.BarCode
{
public class IDAtomationBarCode
    {
    public static string BarcodeImageGenerator(string Code)
    {
        // Width is 45 pixels per character, so "ABC" gives a 135 by 160 bitmap.
        Bitmap bitmap = new Bitmap(Code.Length * 45, 160);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            Font oFont = new Font("IDAutomationHC39M", 18);
            PointF point = new PointF(2, 2);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            SolidBrush rect_Brush = new SolidBrush(Color.White);
            // Paints the whole bitmap white so the drawn text sits on an opaque background.
            graphics.FillRectangle(rect_Brush, 0, 0, bitmap.Width, bitmap.Height);
            graphics.DrawString("*" + Code + "*", oFont, drawBrush, point);
            oFont.Dispose();
            drawBrush.Dispose();
            rect_Brush.Dispose();
        }

        using (bitmap)
        using (MemoryStream ms = new MemoryStream())
        {
            bitmap.Save(ms, ImageFormat.Png);
            byte[] byteImage = ms.ToArray();
            return byteImage != null ? "data:image/jpg;base64," + Convert.ToBase64String(byteImage) : "";
        }
    }
    }
}
