/*
 * Copies a UI element's current rendering to the clipboard as a bitmap on a white background.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public static class UIElementExtension
	{
		public static void CopyToClipboard(this UIElement element)
		{
			// The render size is rounded to whole pixels at 96 DPI, so a size of 100.4 by 50.6
			// gives a 100 by 51 bitmap.
			int width = (int)Math.Round(element.RenderSize.Width);
			int height = (int)Math.Round(element.RenderSize.Height);

			var targetBitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);

			var drawingVisual = new DrawingVisual();
			using (var drawingContext = drawingVisual.RenderOpen())
			{
				var visualBrush = new VisualBrush(element);
				var backgroundBrush = new SolidColorBrush(Colors.White);
				// The white fill is drawn first so that transparent parts of the element come out
				// white.
				drawingContext.DrawRectangle(backgroundBrush, null, new Rect(new Point(), new Size(width, height)));
				drawingContext.DrawRectangle(visualBrush, null, new Rect(new Point(), new Size(width, height)));
			}
			targetBitmap.Render(drawingVisual);

			Clipboard.SetImage(targetBitmap);
		}
	}
}
