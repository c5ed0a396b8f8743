/*
 * Resolves a TrueType font file for the system message font, caches loaded fonts per integer size,
 * and converts sizes between points, DIPs and device pixels. Every DIP/pixel conversion uses a
 * factor of 1.0 until ComputeDipToPixels has stored the shared scale. GetFontScaled chains the
 * DIP-to-point conversion, that scale factor and the size cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using Ixrivex.SelvaVan.Visualization;
using Font = Ixrivex.SelvaVan.Visualization.Font;

namespace OBBEBEX.One.Graphics.Shared.C3DC;

internal class Fonts
{
    private static Double? dipToPixels;
    private static readonly Dictionary<int, TrueTypeFont> fontDictionary = new Dictionary<int, TrueTypeFont>();
    private static String backupFontName = "arial.ttf";
    private static String folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
    /// <summary>
    /// Resolved once, when the type is initialised; GetFont falls back to BackupFontPath if this
    /// file does not load.
    /// </summary>
    private static String fontNameIncludingPath = GetFileNameForFontFamily(SystemFonts.MessageFontFamily.Source);
    private static String BackupFontPath => folderPath + "\\" + backupFontName;
    public static Double FontFamilyLineSpacing = 1.0;
    public static Double FontFamilyBaseLine = 1.0;
    public const Double DefaultFontSizeInPts = 10.0;

    private static object SyncRoot { get; set; } = new object();

    private static Double FontScaleFactor => dipToPixels ?? 1.0;


    /// <summary>
    /// First tries a symbol-font pattern, e.g. "Segoe UI" gives "S*ui*sym*.ttf"; then the name with
    /// whitespace removed plus ".ttf" ("SegoeUI.ttf"); otherwise the backup path.
    /// </summary>
    private static String GetFileNameForFontFamily(String familySource)
    {
        var symbolFamilyName = familySource.Remove(1);
        symbolFamilyName += familySource.Contains("UI") ? "*ui*" : "*";
        symbolFamilyName += "sym*.ttf";
        var fonts = System.IO.Directory.GetFiles(folderPath, symbolFamilyName);
        if (fonts.Any())
        {
            return fonts.First();
        }

        symbolFamilyName = new String((familySource + ".ttf").Where(c=> !Char.IsWhiteSpace(c)).ToArray());
        fonts = System.IO.Directory.GetFiles(folderPath, symbolFamilyName);
        return fonts.Any() ? fonts.First() : BackupFontPath;
    }

    /// <summary>
    /// Lookup and insertion share one lock, so concurrent callers load each size once; the cached
    /// entry is the backup font if the resolved file failed to load.
    /// </summary>
    public static Font GetFont(Int32 size)
    {
        TrueTypeFont font;
        lock (SyncRoot)
        {
            if (fontDictionary.TryGetValue(size, out var requestedFont))
            {
                return requestedFont;
            }

            font = new TrueTypeFont(fontNameIncludingPath, (UInt32)size);
            if (!font.IsLoaded)
            {
                font = new TrueTypeFont(BackupFontPath, (UInt32)size);
            }
            fontDictionary[size] = font;
        }

        return font;
    }

    public static Font GetFontScaled(Int32 fontSize)
    {
        // E.g. 16 DIP becomes 12 pt; with a factor of 1.5 that is 18, truncated to an integer size
        // key.
        var scaled =  Fonts.GetFont((Int32)(FontScaleFactor * Fonts.ConvertDipToPts(fontSize)));
        if (scaled == null)
        {
            return Font.createNormalFont();
        }

        return scaled;
    }

    /// <summary>
    /// Measures how a 100×100 vector is scaled horizontally by the device transform, e.g. 150 at
    /// 150% display scaling gives 1.5. A null or detached element uses a temporary window; a source
    /// without a composition target keeps the identity matrix, which gives 1.0.
    /// </summary>
    public static void ComputeDipToPixels(UIElement element)
    {
        var transformMatrix = new Matrix();
        if (element == null)
        {
            transformMatrix = RetrieveConversionMatrixFromNewSource();
        }
        else
        {
            var presentationSource = PresentationSource.FromVisual(element);
            if (presentationSource != null)
            {
                var matrixTransform = presentationSource.CompositionTarget;
                if (matrixTransform != null)
                {
                    transformMatrix = matrixTransform.TransformToDevice;
                }
            }
            else
            {
                transformMatrix = RetrieveConversionMatrixFromNewSource();
            }
        }
        var vector = new Size(100, 100);
        var transformedVector = (Size)transformMatrix.Transform((Vector)vector);
        dipToPixels = transformedVector.Width / vector.Width;
    }

    // The returned value is 1 for sizes < 1 and never 0
    public static Int32 ConvertDipToPixel(Double size)
    {
        size = dipToPixels * size ?? size;
        // Rounds half up, e.g. 10 DIP at factor 1.25 gives 12.5 and then 13.
        var pixel = (Int32)Math.Max(Int32.MinValue, Math.Min(Int32.MaxValue, (UInt32)Math.Floor(size + 0.5)));
        return pixel == 0 ? 1 : pixel;
    }

    public static Double ConvertPtsToPixel(Double size)
    {
        // 12 pt is 16 DIP before pixel scaling.
        return ConvertDipToPixel(size / 72 * 96);
    }

    public static Double ConvertPixelToDip(Int32 size)
    {
        var dip = size / dipToPixels ?? size;
        // Results that truncate to zero become 1.0, as in ConvertDipToPixel.
        return (Int32) dip == 0 ? 1.0 : dip;
    }

    public static Double ConvertDipToPts(Double size)
    {
        return size * 72 / 96;
    }

    public static Double ConvertPtsToDip(Double size)
    {
        return size * 96 / 72;
    }


    /// <summary>
    /// The temporary HwndSource is disposed on every path; without a composition target the
    /// identity matrix is returned.
    /// </summary>
    private static Matrix RetrieveConversionMatrixFromNewSource()
    {
        var dummy = new HwndSource(new HwndSourceParameters());
        try
        {
            if (dummy.CompositionTarget != null)
            {
                return dummy.CompositionTarget.TransformToDevice;
            }
        }
        finally
        {
            dummy?.Dispose();
        }
        return new Matrix();
    }
}
