/*
 * Hosts a native 3D visualization view inside a Windows Forms control and routes painting,
 * resizing, part management, hit testing and a movable coordinate read-out overlay through it. The
 * constructor creates or shares a rendering context on the control's window handle and attaches a
 * native view. Initialize then builds a 3D geometry model, a pixel-projected overlay model, a
 * markup model, and the title, axis-cross and coordinate boxes. Each added part is keyed by its
 * native target's hash code in one of two pick dictionaries, so hit-test results can be mapped
 * back to the ModelImplementor that added them. Most calls that touch the native view lock
 * SyncRoot, which Initialize creates, so Initialize must have run before they are used. The
 * coordinate overlay keeps its pixel anchor in two fields, and SyncBoxPositions copies that anchor
 * to the boxes after every move, reset or option change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Geometry;
using Ixrivex.SelvaVan.UnstructGrid;
using Ixrivex.SelvaVan.Visualization;
using Ixrivex.SelvaVan.Win;
using OBBEBEX.One.Geometry;
using Color = OBBEBEX.One.Graphics.Color;
using Colors = OBBEBEX.One.Graphics.Colors;
using ColorExtensions = OBBEBEX.One.Graphics.ColorExtensions;
using Font = System.Drawing.Font;
using HitItem = Ixrivex.SelvaVan.Geometry.HitItem;
using Image = Ixrivex.SelvaVan.Image;
using PartHitItemsArr = Ixrivex.SelvaVan.Geometry.PartHitItemsArr;
using Point = OBBEBEX.One.Geometry.Point;
using Rectangle = System.Drawing.Rectangle;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// A Windows user control that hosts an OpenGL context and draws a 3D view.
    /// Calls that manipulate the visualization are synchronized on <see cref="SyncRoot"/>.
    /// </summary>
    public class IxrivexView : UserControl
    {
        #region Private members

        /// <summary>
        /// Maps the hash code of each native part in the 3D geometry model and the markup model to
        /// the ModelImplementor that added it. Point and region hit tests look up hit parts here
        /// and drop any hit whose part is missing. A target whose hash is already present is not
        /// added a second time.
        /// </summary>
        private readonly Dictionary<int, ModelImplementor> modelPickDictionary =
            new Dictionary<int, ModelImplementor>();

        /// <summary>
        /// Plays the same role as modelPickDictionary for parts drawn in window pixel coordinates
        /// in overlayGeometryModel. HitTest2D consults it, so entries must be added and removed
        /// together with the overlay model's parts.
        /// </summary>
        private readonly Dictionary<int, ModelImplementor> overlayModelPickDictionary =
            new Dictionary<int, ModelImplementor>();

        /// <summary>
        /// Holds the message of any exception thrown while the constructor set up the context and
        /// view. When it is non-null, OnPaint draws this text instead of rendering.
        /// </summary>
        private readonly string error;

        /// <summary>
        /// Window-bound viewer that owns the rendering context. DestroyRenderingResources sets it
        /// to null, after which OnPaint shows the fallback text instead of rendering.
        /// </summary>
        private Ixrivex.SelvaVan.Win.ViewerWin32 viewer;

        /// <summary>
        /// Selection rectangle in screen coordinates, already clipped to the control by
        /// ShowRectangle. Null means no rectangle is drawn over the rendered frame.
        /// </summary>
        private Rectangle? currentRectangle;

        /// <summary>
        /// Kept so that SetBackground can change the colors of the same background object and
        /// re-apply it to the view.
        /// </summary>
        private Ixrivex.SelvaVan.Visualization.Background background;

        /// <summary>
        /// The same native view object as NativeView. It is stored by Initialize and used by almost
        /// every member below.
        /// </summary>
        private Ixrivex.SelvaVan.Visualization.View view;

        private GeometryModel geometryModel;

        /// <summary>
        /// Set to Use2dPixelProjection in Initialize, so parts added with UsingWindowsCoordinates
        /// are positioned in viewport pixels rather than scene units.
        /// </summary>
        private GeometryModel overlayGeometryModel;

        /// <summary>
        /// Holds markup parts. Their pick entries share modelPickDictionary with the 3D geometry
        /// parts.
        /// </summary>
        private MarkupModel markupModel;

        /// <summary>
        /// Title text drawn at absolute position (10, 55). Whether it has text decides where the
        /// subtitle and the coordinate overlay are placed.
        /// </summary>
        private TextBoxOverlayItem titleBox;

        private TextBoxOverlayItem subtitleBox;

        /// <summary>
        /// Last colors passed to SetBackground. IsBackgroundDark reads them to choose a contrasting
        /// pen for the selection rectangle without querying the native background.
        /// </summary>
        private Color backgroundTopColor = Colors.Azure;

        private Color backgroundBottomColor = Colors.Azure;

        /// <summary>
        /// Axis cross anchored in the bottom-left corner. It is created hidden and is shown or
        /// hidden by UpdateCoordinateSystem.
        /// </summary>
        private AxisCrossOverlayItem axisCross;

        /// <summary>
        /// At most one grid model is attached at a time; AddModel removes the previous one from the
        /// view before attaching a new one.
        /// </summary>
        private UnstructGridModel unstructGridModel;

        /// <summary>
        /// Top row of the coordinate overlay, showing the 3D point under the cursor. Its visibility
        /// decides whether RecalculateOverlayPosition moves the overlay and whether
        /// GetOverlayBounds returns a non-empty rectangle.
        /// </summary>
        internal TextBoxOverlayItem MousePositionBox;

        /// <summary>
        /// Second overlay row, placed RowSpacingPixels below the anchor, showing the point passed
        /// to SetSelectedPoint or placeholders.
        /// </summary>
        internal TextBoxOverlayItem SelectedPointBox;

        /// <summary>
        /// Close glyph box placed to the left of the anchor by RepositionCloseButton;
        /// GetCloseButtonBounds reports its area for hit testing.
        /// </summary>
        private TextBoxOverlayItem closeButtonBox;

        /// <summary>
        /// Never null, because the OverlayOptions setter substitutes
        /// CoordinateOverlayOptions.Default when given null.
        /// </summary>
        private CoordinateOverlayOptions overlayOptions = CoordinateOverlayOptions.Default;

        /// <summary>
        /// Horizontal pixel anchor of the coordinate overlay. MoveOverlay clamps it to the
        /// viewport, and ResetOverlayPosition resets it to the configured left offset.
        /// </summary>
        private int overlayPixelLeft;

        /// <summary>
        /// Vertical pixel anchor of the overlay: the top row sits above it and the selected-point
        /// row below it. ComputeOverlayTopPx pushes it below any visible title block.
        /// </summary>
        private int overlayPixelTop;

        /// <summary>
        /// Position from the last hit in UpdateMousePositionDisplay, or null when the cursor hit
        /// nothing or the update failed. ApplyOverlayOptions also uses it to choose the cursor
        /// row's active or dim style.
        /// </summary>
        private Point3D? currentMousePosition;

        private Point3D? selectedPoint;

        /// <summary>
        /// Text appended to the error message that is shown when rendering fails with an
        /// <see cref="ApplicationException"/>. Host applications can set this to explain how
        /// the user can recover from the error.
        /// </summary>
        public static string RenderRecoveryMessage { get; set; }

        #endregion

        /// <summary>
        /// Uses the default options: anti-aliasing on with 4 samples and the context's default
        /// color depth.
        /// </summary>
        public IxrivexView() : this(new OpenGLContextOptions())
        {
        }

        /// <summary>
        /// Creates an OpenGL context and hosts a 3D view in a Windows user control using the supplied context options.
        /// </summary>
        /// <param name="options">Context options. See <see cref="OpenGLContextOptions"/>.</param>
        public IxrivexView(OpenGLContextOptions options)
        {
            // Any failure while creating the context or the view is stored in error rather than
            // thrown. The control can therefore still be constructed and will paint the message
            // instead of a scene.
            try
            {
                viewer = new ViewerWin32();
                // The first control creates the context in the shared group and records its viewer
                // in InitialViewer. Every later control shares that context, so its own options
                // are ignored.
                if (InitialViewer == null)
                {
                    var context = new OpenGLContextSpecWin();
                    context.setMultiSampling(options.EnableAntiAliasing, options.AntiAliasingSamples);
                    // A ColorBitsCount of zero leaves the context's default color depth in place.
                    if (options.ColorBitsCount > 0)
                    {
                        context.ColorBitsCount = options.ColorBitsCount;
                    }

                    InitialViewer = viewer;
                    // Reading Handle makes Windows Forms create the window handle if it does not
                    // exist yet, so the context can bind to a real window.
                    viewer.createOpenGLContext(OBBEBEX.One.Graphics.Desktop.C3DC.VisualizationView.OpenGLContextGroup, Handle.ToInt32(),
                        context);
                }
                else
                {
                    viewer.createSharedOpenGLContext(OBBEBEX.One.Graphics.Desktop.C3DC.VisualizationView.OpenGLContextGroup, InitialViewer,
                        Handle.ToInt32());
                }

                NativeView = new Ixrivex.SelvaVan.Visualization.View();
                NativeView.attachToViewer(viewer);
                // The viewport starts at the control's size at construction time; OnResize keeps
                // it in step afterwards.
                NativeView.Camera.setViewport(0, 0, (uint) Width, (uint) Height);
                Initialize(NativeView);
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>
        /// Controls the behavior of the underlying OpenGL context. The options only take effect
        /// when the first <see cref="IxrivexView"/> creates the context; later views share it.
        /// </summary>
        public class OpenGLContextOptions
        {
            /// <summary>
            /// If false, the OpenGL context is created without multisampling.
            /// </summary>
            public bool EnableAntiAliasing { get; set; } = true;

            /// <summary>
            /// Number of multisample samples. Use 0 for no antialiasing.
            /// </summary>
            public int AntiAliasingSamples { get; set; } = 4;

            /// <summary>
            /// Number of color bits of the OpenGL context. 0 keeps the default.
            /// </summary>
            public byte ColorBitsCount { get; set; }
        }

        /// <summary>
        /// Gets or sets the initial viewer of the OpenGL context.
        /// This must be set before a control window with an OpenGL context is instantiated
        /// </summary>
        public static ViewerWin32 InitialViewer { get; set; }

        /// <summary>
        /// Gets the native view (mainly for internal use)
        /// </summary>
        public Ixrivex.SelvaVan.Visualization.View NativeView { get; }

        /// <summary>
        /// OnPaint override which renders the view in the attached viewer
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Three states are painted differently: a construction error, a working viewer and
            // view, or neither, which is the case after DestroyRenderingResources.
            if (error != null)
            {
                DrawMessage(e, error);
            }
            else if (viewer != null && NativeView != null)
            {
                // ApplicationException failures get the "Error: " prefix, duplicate removal and
                // optional recovery text; any other exception shows its raw message.
                try
                {
                    NativeView.renderViewInAttachedViewer();
                    // Presents the frame that renderViewInAttachedViewer just drew into the back
                    // buffer.
                    viewer.swapBuffers();
                }
                catch (ApplicationException ex)
                {
                    DrawMessage(e, FormatRenderErrorMessage(ex.Message));
                }
                catch (Exception ex)
                {
                    DrawMessage(e, ex.Message);
                }
                

                // The selection rectangle is drawn with GDI+ on top of the presented frame. It is
                // drawn even after a rendering failure, because this check follows the try block.
                if (currentRectangle != null)
                {
                    DrawSelectionRectangle(e.Graphics, currentRectangle.Value);
                }
            }
            else
            {
                DrawMessage(e, "GLView Components");
            }
        }

        /// <summary>
        /// OnPaintBackground override to inhibit Windows from doing any background drawing when the OpenGL context performs a swap buffers
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// OnResize override which updates the viewport of the view
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnResize(EventArgs e)
        {
            //resize OpenGL context
            if (NativeView != null)
            {
                // Keeps the camera viewport equal to the control's client size; the width and
                // height are cast to uint.
                NativeView.Camera.setViewport(0, 0, (uint) Width, (uint) Height);
            }
            
            if (MousePositionBox != null)
            {
                // A zero move still runs ClampOverlayToViewport against the new viewport size,
                // which pulls the overlay back inside when the control has shrunk.
                MoveOverlay(0, 0); //corrects the the top left overlay position after resize
            }

            base.OnResize(e);
        }

        /// <summary>
        /// Utility method to show a message when an exception is caught.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="text"></param>
        private static void DrawMessage(PaintEventArgs e, string text)
        {
            // Clears the whole surface, frames the clip rectangle with a 3 px black pen and
            // centres the text. The pen, font and brush are created on every call.
            var graphics = e.Graphics;
            graphics.Clear(System.Drawing.Color.LightBlue);
            graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black, 3), e.ClipRectangle);
            var stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            // The centre is taken from the clip rectangle's size, not its origin; a 400 x 300 clip
            // centres the text at (200, 150).
            var position = new PointF(e.ClipRectangle.Width / 2f, e.ClipRectangle.Height / 2f);
            graphics.DrawString(text, new Font("Arial", 14), new SolidBrush(System.Drawing.Color.Blue), position, stringFormat);
        }

        /// <summary>
        /// Builds the OnPaint error message shown to the user when rendering fails.
        /// Host applications can inject recovery guidance via
        /// <see cref="RenderRecoveryMessage"/>.
        /// </summary>
        private static string FormatRenderErrorMessage(string exceptionMessage)
        {
            // For example, "Device lost: device lost" becomes "Error: Device lost". When
            // RenderRecoveryMessage is set, the recovery text follows after a blank line.
            string deduplicated = DeduplicateMessage(exceptionMessage);
            string message = "Error: " + deduplicated;
            // Recovery text that is null, empty or whitespace only is left out.
            if (!string.IsNullOrWhiteSpace(RenderRecoveryMessage))
            {
                message += "\n\n" + RenderRecoveryMessage;
            }

            return message;
        }

        /// <summary>
        /// Removes a duplicated message from a colon-separated exception message
        /// (e.g. <c>Abc: Abc</c> becomes <c>Abc</c>). Only the text before the first
        /// separator is compared with the rest of the message.
        /// </summary>
        private static string DeduplicateMessage(string message)
        {
            const string separator = ": ";
            // Only the first ": " splits the message, and index > 0 requires non-empty text before
            // it. "A: B: A" therefore stays unchanged, because "A" differs from "B: A", and the
            // comparison ignores case.
            int index = message.IndexOf(separator, StringComparison.Ordinal);
            if (index > 0 &&
                string.Equals(
                    message.Substring(0, index),
                    message.Substring(index + separator.Length),
                    StringComparison.OrdinalIgnoreCase))
            {
                return message.Substring(0, index);
            }

            return message;
        }

        /// <summary>
        /// Converts a client-space rectangle to screen coordinates, clips it to the control's
        /// screen bounds, stores it for OnPaint and asks for a redraw. Fractional coordinates are
        /// truncated by the int casts.
        /// </summary>
        public void ShowRectangle(OBBEBEX.One.Geometry.Rectangle rectangle)
        {
            var widgetBounds = RectangleToScreen(new Rectangle(0, 0, Width, Height));
            var p = PointToScreen(new System.Drawing.Point((int) rectangle.Left, (int) rectangle.Top));
            var dimension = new System.Drawing.Size((int) rectangle.Width, (int) rectangle.Height);

            // When the left edge lies outside the control, X is snapped to the control's left
            // edge. The width of the previously shown rectangle is reused if there is one; the
            // same applies to the top edge and the height below.
            if (p.X < widgetBounds.Left)
            {
                p.X = widgetBounds.Left;
                if (currentRectangle != null)
                    dimension.Width = currentRectangle.Value.Size.Width;
            }

            if (p.Y < widgetBounds.Top)
            {
                p.Y = widgetBounds.Top;
                if (currentRectangle != null)
                    dimension.Height = currentRectangle.Value.Size.Height;
            }

            // Right and bottom overhangs are trimmed. With the control spanning screen X 100 to
            // 500 and p.X = 450, a width of 100 becomes 50.
            if (p.X + dimension.Width > widgetBounds.Right)
            {
                dimension.Width = widgetBounds.Right - p.X;
            }

            if (p.Y + dimension.Height > widgetBounds.Bottom)
            {
                dimension.Height = widgetBounds.Bottom - p.Y;
            }

            currentRectangle = new Rectangle(p, dimension);
            RequestRedraw();
        }

        /// <summary>
        /// A redraw is requested even when no rectangle was shown.
        /// </summary>
        public void HideRectangle()
        {
            if (currentRectangle != null)
                currentRectangle = null;

            RequestRedraw();
        }

        /// <summary>
        /// Clearing InitialViewer when it is this control's viewer makes the next control create a
        /// new context instead of sharing this one. The view is detached before the context is
        /// deleted and the viewer disposed.
        /// </summary>
        public void DestroyRenderingResources()
        {
            if (viewer != null)
            {
                if (viewer == InitialViewer)
                {
                    InitialViewer = null;
                }

                view.detachFromViewer();
                viewer.deleteOpenGLContext();
                viewer.Dispose();
                viewer = null;
            }
        }

        /// <summary>
        /// The stored rectangle is in screen coordinates, so it is converted back to client
        /// coordinates before drawing.
        /// </summary>
        private void DrawSelectionRectangle(System.Drawing.Graphics graphics, Rectangle rect)
        {
            var clientP = PointToClient(rect.Location);
            var rectangle = new Rectangle(clientP, rect.Size);

            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            // The dashed 1 px pen is white on a dark background and black otherwise, so the
            // rectangle contrasts with the scene's background.
            using var pen = new Pen(IsBackgroundDark() ? System.Drawing.Color.White : System.Drawing.Color.Black, 1.0F)
                {DashStyle = DashStyle.Dash};
            graphics.DrawRectangle(pen, rectangle);
        }

        /// <summary>
        /// Treats the HSV Value of the stored background colors as brightness. For a gradient the
        /// two values are averaged, so 0.2 and 0.6 give 0.4, which is below 0.5 and counts as dark.
        /// </summary>
        private bool IsBackgroundDark()
        {
            double luminance;

            if (backgroundTopColor != backgroundBottomColor)
            {
                var topColor = backgroundTopColor.ToHsv();
                var bottomColor = backgroundBottomColor.ToHsv();
                luminance = (topColor.Value + bottomColor.Value) / 2;
            }
            else
            {
                var topColor = backgroundTopColor.ToHsv();
                luminance = topColor.Value;
            }

            return luminance < 0.5d;
        }

        private void Initialize(Ixrivex.SelvaVan.Visualization.View nativeView)
        {
            // SyncRoot is created in this method, so every member that locks on it relies on
            // Initialize having run.
            view = nativeView;
            background = Ixrivex.SelvaVan.Visualization.Background.createSingleColor(Colors.Azure.ToColor3f());
            view.setBackground(background);
            SyncRoot = new object();
            geometryModel = new GeometryModel();
            overlayGeometryModel = new GeometryModel();
            // Parts in this model are laid out in viewport pixels, which is what
            // UsingWindowsCoordinates parts and HitTest2D expect.
            overlayGeometryModel.Use2dPixelProjection = true;
            markupModel = new MarkupModel();
            view.addModel(geometryModel);
            view.addModel(overlayGeometryModel);
            view.addModel(markupModel);
            view.Overlay.AutomaticLayoutOfModelItems = true;

            // The default scheme is front depth peeling with 4 layers, the same scheme the
            // TransparencyMode setter creates for DepthPeelingFront.
            view.TransparencyMode = Ixrivex.SelvaVan.Visualization.TransparencyMode.createDepthPeelingFront(4);
            axisCross = new AxisCrossOverlayItem(view.Camera, LayoutCorner.BottomLeft, LayoutDirection.Horizontal)
            {
                Target = {Visible = false}
            };
            titleBox = new TextBoxOverlayItem(20, LayoutCorner.TopLeft, LayoutDirection.AbsolutePosition)
            {
                TextColor = Colors.Black
            };
            // The title sits at (10, 55) and the subtitle at (10, 75). AdjustSubtitlePosition
            // later moves the subtitle up to 55 when the title is empty.
            titleBox.SetAbsolutePosition(10, 55);
            subtitleBox = new TextBoxOverlayItem(12, LayoutCorner.TopLeft, LayoutDirection.AbsolutePosition)
            {
                TextColor = Colors.Black
            };
            subtitleBox.SetAbsolutePosition(10, 75);

            // The coordinate boxes must exist before AddDefaultOverlayItems runs, otherwise the
            // null checks there would skip registering them.
            InitializeCoordinateOverlay();
            AddDefaultOverlayItems();
        }

        /// <summary>
        /// Registers the built-in overlay items with the view. It can be called again after
        /// RemoveAllOverlayItems or ClearOverlayModels to restore them, and the two coordinate rows
        /// and the close button are always re-added hidden.
        /// </summary>
        public void AddDefaultOverlayItems()
        {
            //add overlay elements
            if (axisCross != null)
            {
                AddOverlayItem(axisCross);
            }

            if (titleBox != null)
            {
                AddOverlayItem(titleBox);
            }

            if (subtitleBox != null)
            {
                AddOverlayItem(subtitleBox);
            }

            if (MousePositionBox != null)
            {
                MousePositionBox.Target.Visible = false;
                AddOverlayItem(MousePositionBox);
            }

            if (SelectedPointBox != null)
            {
                SelectedPointBox.Target.Visible = false;
                AddOverlayItem(SelectedPointBox);
            }

            if (closeButtonBox != null)
            {
                closeButtonBox.Target.Visible = false;
                AddOverlayItem(closeButtonBox);
            }
        }

        #region Properties

        /// <summary>
        /// Show overlay drop shadow. Only works when transparency mode is set to simple
        /// </summary>
        public bool IsDropShadowEnabled
        {
            get { return view.IsDropShadowEnabled; }
            set { view.IsDropShadowEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the Transparency Mode
        /// </summary>
        public OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode TransparencyMode
        {
            // Auto and Simple both create the simple scheme, and both depth-peeling variants use 4
            // layers. A value not handled by the switch keeps the current scheme.
            set
            {
                Ixrivex.SelvaVan.Visualization.TransparencyMode c3DCScheme;
                switch (value)
                {
                    case OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.Auto:
                        c3DCScheme = Ixrivex.SelvaVan.Visualization.TransparencyMode.createSimple();
                        break;
                    case OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.DepthPeeling:
                        c3DCScheme = Ixrivex.SelvaVan.Visualization.TransparencyMode.createDepthPeeling(4);
                        break;
                    case OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.DepthPeelingFront:
                        c3DCScheme = Ixrivex.SelvaVan.Visualization.TransparencyMode.createDepthPeelingFront(4);
                        break;
                    case OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.Simple:
                        c3DCScheme = Ixrivex.SelvaVan.Visualization.TransparencyMode.createSimple();
                        break;
                    case OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.WeightedAverage:
                        c3DCScheme = Ixrivex.SelvaVan.Visualization.TransparencyMode.createWeightedAverage();
                        break;
                    default:
                        c3DCScheme = view.TransparencyMode;
                        break;
                }

                view.TransparencyMode = c3DCScheme;
            }

            get
            {
                // Maps the native mode back to the public enum. Any native mode not listed throws
                // NotImplementedException.
                switch (view.TransparencyMode.mode())
                {
                    case Ixrivex.SelvaVan.Visualization.TransparencyMode.Mode.AUTO:
                        return OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.Auto;
                    case Ixrivex.SelvaVan.Visualization.TransparencyMode.Mode.SIMPLE:
                        return OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.Simple;
                    case Ixrivex.SelvaVan.Visualization.TransparencyMode.Mode.DEPTH_PEELING:
                        return OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.DepthPeeling;
                    case Ixrivex.SelvaVan.Visualization.TransparencyMode.Mode.DEPTH_PEELING_FRONT:
                        return OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.DepthPeelingFront;
                    case Ixrivex.SelvaVan.Visualization.TransparencyMode.Mode.WEIGHTED_AVERAGE:
                        return OBBEBEX.One.Graphics.Shared.C3DC.TransparencyMode.WeightedAverage;
                    default:
                        throw new NotImplementedException("Transparency mode unknown");
                }
            }
        }

        /// <summary>
        /// Gets the halo color of visualized objects. Setting it has no effect.
        /// </summary>
        public Color HaloColor
        {
            get { return view.HaloColor.ToColor(); }
            set { }
        }

        /// <summary>
        /// Setting the title moves the subtitle and, while the coordinate overlay is visible, moves
        /// the overlay below the title block before redrawing.
        /// </summary>
        public string Title
        {
            set
            {
                titleBox.Text = value;
                AdjustSubtitlePosition();
                RecalculateOverlayPosition();
                RequestRedraw();
            }
        }

        public string Subtitle
        {
            set
            {
                subtitleBox.Text = value;
                AdjustSubtitlePosition();
                RecalculateOverlayPosition();
                RequestRedraw();
            }
        }

        public Color TitleColor
        {
            set
            {
                // The title and the subtitle always share one text color.
                titleBox.TextColor = value;
                subtitleBox.TextColor = value;
                RequestRedraw();
            }
        }

        public Color AxisCrossTextColor
        {
            set
            {
                axisCross.TextColor = value.ToColor3f();
                RequestRedraw();
            }
        }

        /// <summary>
        /// Bounds of everything in the native view, converted to the public Rect3D type.
        /// </summary>
        public Rect3D BoundingBox => view.BoundingBox.ToOne();

        /// <summary>
        /// Lock object shared by every native view manipulation in this control. It is public, so
        /// callers can take the same lock to group several calls.
        /// </summary>
        public object SyncRoot { get; private set; }

        #endregion

        #region Methods that manipulate objects in the visualization

        /// <summary>
        /// Parts without a native target are ignored. The target's hash code is the key, so adding
        /// the same target twice is a no-op. UsingWindowsCoordinates selects the pixel-projected
        /// overlay model and its dictionary instead of the 3D model.
        /// </summary>
        public void AddPart(IPart part, ModelImplementor model)
        {
            if (part.Target == null) return;

            lock (SyncRoot)
            {
                var hash = part.Target.GetHashCode();

                if (part.UsingWindowsCoordinates)
                {
                    if (!overlayModelPickDictionary.ContainsKey(hash))
                    {
                        overlayGeometryModel.addPart(part.Target);
                        overlayModelPickDictionary[hash] = model;
                    }
                }
                else
                {
                    if (!modelPickDictionary.ContainsKey(hash))
                    {
                        geometryModel.addPart(part.Target);
                        modelPickDictionary[hash] = model;
                    }
                }
            }

            // The redraw is requested after the lock is released; RequestRedraw takes the lock
            // again itself.
            RequestRedraw();
        }

        /// <summary>
        /// A part is removed only when its target is registered in the dictionary that matches its
        /// coordinate mode and that model has parts. Otherwise nothing changes except a redraw.
        /// </summary>
        public void RemovePart(IPart part)
        {
            if (part.Target == null) return;

            lock (SyncRoot)
            {
                var hash = part.Target.GetHashCode();

                if (part.UsingWindowsCoordinates)
                {
                    if (overlayGeometryModel.PartCount > 0 && overlayModelPickDictionary.ContainsKey(hash))
                    {
                        overlayGeometryModel.removePart(part.Target);
                        overlayModelPickDictionary.Remove(hash);
                    }
                }
                else
                {
                    if (geometryModel.PartCount > 0 && modelPickDictionary.ContainsKey(hash))
                    {
                        geometryModel.removePart(part.Target);
                        modelPickDictionary.Remove(hash);
                    }
                }
            }

            RequestRedraw();
        }

        /// <summary>
        /// Markup parts are keyed in the same dictionary as 3D parts, so a target whose hash is
        /// already registered there is not added. Unlike AddPart, this method requests no redraw.
        /// </summary>
        public void AddMarkupPart(IMarkupPart part, ModelImplementor model)
        {
            lock (SyncRoot)
            {
                var hash = part.Target.GetHashCode();
                if (!modelPickDictionary.ContainsKey(hash))
                {
                    markupModel.addPart(part.Target);
                    modelPickDictionary[hash] = model;
                }
            }
        }

        public void RemoveMarkupPart(IMarkupPart part)
        {
            lock (SyncRoot)
            {
                // The null and empty checks run inside the lock, so a concurrent RemoveAllModels
                // cannot empty the model between the check and the removal.
                if (part.Target == null || markupModel.PartCount <= 0) return;

                var hash = part.Target.GetHashCode();
                if (!modelPickDictionary.ContainsKey(hash)) return;

                markupModel.removePart(part.Target);
                modelPickDictionary.Remove(hash);
            }
        }

        /// <summary>
        /// Returns without a redraw when the view has no overlay. The corner and direction of each
        /// item are converted to the native enums.
        /// </summary>
        public void AddOverlayItems(IEnumerable<IOverlayItem> items)
        {
            if (view.Overlay == null)
            {
                return;
            }

            lock (SyncRoot)
            {
                foreach (IOverlayItem item in items)
                {
                    view.Overlay.addItem(item.Target, item.Corner.Convert(), item.Direction.Convert());
                }
            }

            RequestRedraw();
        }

        public void RemoveOverlayItems(IEnumerable<IOverlayItem> items)
        {
            if (view.Overlay == null)
            {
                return;
            }

            lock (SyncRoot)
            {
                foreach (IOverlayItem item in items)
                {
                    view.Overlay.removeItem(item.Target);
                }
            }

            RequestRedraw();
        }

        /// <summary>
        /// Unlike AddOverlayItems, this method does not check view.Overlay for null before adding.
        /// </summary>
        public void AddOverlayItem(IOverlayItem item)
        {
            lock (SyncRoot)
            {
                view.Overlay.addItem(item.Target, item.Corner.Convert(), item.Direction.Convert());
            }

            RequestRedraw();
        }

        /// <summary>
        /// Removes every pixel-space part and then every overlay item, including the title, the
        /// axis cross and the coordinate boxes. AddDefaultOverlayItems brings the built-in items
        /// back.
        /// </summary>
        public void ClearOverlayModels()
        {
            lock (SyncRoot)
            {
                overlayGeometryModel.removeAllParts();
                overlayModelPickDictionary.Clear();
            }

            RemoveAllOverlayItems();
        }

        /// <summary>
        /// Empties the 3D and markup models and their shared pick map. The overlay model and the
        /// grid model stay, and no redraw is requested.
        /// </summary>
        public void RemoveAllModels()
        {
            lock (SyncRoot)
            {
                geometryModel.removeAllParts();
                markupModel.removeAllParts();
                modelPickDictionary.Clear();
            }
        }

        public void RemoveAllOverlayItems()
        {
            lock (SyncRoot)
            {
                view.Overlay.removeAllItems();
            }

            RequestRedraw();
        }

        public void RemoveOverlayItem(IOverlayItem item)
        {
            lock (SyncRoot)
            {
                view.Overlay.removeItem(item.Target);
            }

            RequestRedraw();
        }

        /// <summary>
        /// Renders off screen at the requested size, which is independent of the control's size,
        /// into a new Image object.
        /// </summary>
        public Image RenderToImage(int width, int height)
        {
            var result = new Image();
            lock (SyncRoot)
            {
                view.renderToImage((uint) width, (uint) height, result);
            }

            return result;
        }

        internal void Render()
        {
            lock (SyncRoot)
            {
                view.renderViewInAttachedViewer();
            }
        }

        /// <summary>
        /// Every change made through this control ends here to get the native view redrawn; the
        /// request is made under the lock.
        /// </summary>
        public void RequestRedraw()
        {
            lock (SyncRoot)
            {
                view.requestRedraw();
            }
        }

        /// <summary>
        /// Synchronous rendering. Blocks until the view is rendered.
        /// </summary>
        public void ForceRenderViewInAttachedViewer()
        {
            lock (SyncRoot)
            {
                view.renderViewInAttachedViewer();
            }
        }

        /// <summary>
        /// Equal colors produce a single-color background, different ones a top-to-bottom gradient.
        /// Both colors are stored for IsBackgroundDark.
        /// </summary>
        public void SetBackground(Color top, Color bottom)
        {
            lock (SyncRoot)
            {
                backgroundTopColor = top;
                backgroundBottomColor = bottom;

                if (top == bottom)
                {
                    background.setSingleColor(top.ToColor3f());
                }
                else
                {
                    background.setTopAndBottomColor(top.ToColor3f(), bottom.ToColor3f());
                }

                view.setBackground(background);
            }
        }

        /// <summary>
        /// Lazy iterator: nothing runs until enumeration starts, and the lock on SyncRoot is held
        /// from the first MoveNext until enumeration ends or the enumerator is disposed. It yields
        /// at most one result, for the nearest ray hit in the 3D geometry model.
        /// </summary>
        public IEnumerable<PointHitTestResult> HitTest(Point point)
        {
            // A missing model, a model whose bounding box reports invalid, or one whose bounds
            // throw ApplicationException yields nothing.
            bool invalidModel = geometryModel == null;
            if (!invalidModel)
            {
                try
                {
                    invalidModel = geometryModel.BoundingBox?.IsValid == false;
                }
                catch (ApplicationException)
                {
                    invalidModel = true;
                }
            }

            if (invalidModel)
            {
                yield break;
            }

            lock (SyncRoot)
            {
                var hitItem = new HitItem();
                PointHitTestResult result = null;
                try
                {
                    // Ixrivex ray picking takes a bottom-left viewport origin, so the Windows Y
                    // (top-down) is flipped against the viewport height. With a 600 px viewport, a
                    // click at Y = 100 is passed as 500.
                    if (geometryModel.rayIntersect((int) point.X, (int) (view.Camera.ViewportHeight - point.Y), view,
                        hitItem))
                    {
                        // Hits on parts that are not registered in modelPickDictionary produce no
                        // result.
                        if (modelPickDictionary.TryGetValue(hitItem.part().GetHashCode(),
                            out ModelImplementor model))
                        {
                            result = new PointHitTestResult
                            {
                                Index = (int) hitItem.ItemIndex,
                                Position = hitItem.IntersectionPoint.ToPoint3D(),
                                Model = model.Model
                            };
                        }
                    }
                }
                catch (ApplicationException)
                {
                    //something went wrong during hit test
                }

                if (result != null)
                {
                    yield return result;
                }

                hitItem.Dispose();
            }
        }

        /// <summary>
        /// Checks whether a point lies within the X/Y extent of a bounding box.
        /// </summary>
        private static bool IsPointInBoundingBox(Point p, BoundingBox bb)
        {
            return p.X >= bb.Minimum.X && p.X <= bb.Maximum.X &&
                   p.Y >= bb.Minimum.Y && p.Y <= bb.Maximum.Y;
        }

        /// <summary>
        /// Hit tests pixel-space parts by bounding boxes only, with no ray intersection. It checks
        /// the whole overlay model's box first, then each part's box. Every part containing the
        /// point whose model IsSelectable yields a result, so overlapping parts can yield several.
        /// </summary>
        public IEnumerable<PointHitTestResult> HitTest2D(Point point)
        {
            if (overlayGeometryModel == null)
            {
                yield break;
            }

            if (overlayGeometryModel.BoundingBox?.IsValid == false)
            {
                yield break;
            }

            // The Y coordinate is flipped to a bottom-up origin; with a 600 px viewport, Y = 100
            // becomes 500.
            Point p = new Point(point.X, view.Camera.ViewportHeight - point.Y);
            if (!IsPointInBoundingBox(p, overlayGeometryModel.BoundingBox))
            {
                yield break;
            }

            lock (SyncRoot)
            {
                HitItem hitItem = new HitItem();
                for (uint i = 0; i < overlayGeometryModel.PartCount; i++)
                {
                    Ixrivex.SelvaVan.Geometry.Part part = overlayGeometryModel.part(i);
                    if (!IsPointInBoundingBox(p, part.BoundingBox))
                    {
                        continue;
                    }

                    if (overlayModelPickDictionary.TryGetValue(part.GetHashCode(), out var preModel) && preModel.IsSelectable)
                    {
                        var result = new PointHitTestResult
                        {
                            Index = (int) hitItem.ItemIndex,
                            Position = hitItem.IntersectionPoint.ToPoint3D(),
                            Model = preModel.Model
                        };
                        yield return result;
                    }
                }
                hitItem.Dispose();
            }
        }

        /// <summary>
        /// Region selection on the 3D model. RectangleHitMode.Partial passes true so that parts
        /// only partly inside the region also count. The rectangle's bottom edge is flipped to a
        /// bottom-up origin: with a 600 px viewport and rect.Bottom = 150, the region starts at Y =
        /// 450.
        /// </summary>
        public IEnumerable<HitTestResult> HitTest(OBBEBEX.One.Geometry.Rectangle rect, HitTestOptions options)
        {
            lock (SyncRoot)
            {
                PartCollection parts = new PartCollection();
                uint height = view.Camera.ViewportHeight;
                bool anySelected;
                try
                {
                    anySelected = geometryModel.regionIntersect((int) rect.Left, (int) (height - rect.Bottom),
                        (uint) rect.Width,
                        (uint) rect.Height, view, options.RectangleHitMode == RectangleHitMode.Partial, parts);
                }
                catch (ApplicationException)
                {
                    yield break;
                }

                if (anySelected)
                {
                    // Yields one result per captured part that has a valid bounding box and a
                    // registered model; other parts are skipped.
                    for (uint i = 0; i < parts.Count; i++)
                    {
                        var part = parts.part(i);
                        if (!part.BoundingBox.IsValid || !modelPickDictionary.TryGetValue(part.GetHashCode(), out var model))
                        {
                            continue;
                        }
                        yield return new HitTestResult
                        {
                            Model = model.Model
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the region HitTest, this builds the full list eagerly and always uses partial
        /// selection. It collects the hit vertex indices of each part, and exceptions or an empty
        /// selection return an empty list.
        /// </summary>
        public IEnumerable<PartHitTestResult> PartHitTest(OBBEBEX.One.Geometry.Rectangle rect, HitTestOptions options)
        {
            lock (SyncRoot)
            {
                List<PartHitTestResult> results = new List<PartHitTestResult>();
                PartHitItemsArr hitItemsArr = new PartHitItemsArr();
                uint height = view.Camera.ViewportHeight;
                bool anySelected;
                try
                {
                    anySelected = geometryModel.regionIntersectPartItems((int) rect.Left, (int) (height - rect.Bottom),
                        (uint) rect.Width, (uint) rect.Height, view, true, hitItemsArr);
                }
                catch (ApplicationException)
                {
                    return results;
                }

                if (!anySelected)
                {
                    return results;
                }

                foreach (var hitItem in hitItemsArr)
                {
                    var part = hitItem.part();
                    if (!part.BoundingBox.IsValid || !modelPickDictionary.TryGetValue(part.GetHashCode(), out var model))
                    {
                        continue;
                    }
                    // Parts without indexed triangle data, or with no hit vertices, add no entry
                    // to the results.
                    if (part.dataIndexedTriangles() == null)
                    {
                        continue;
                    }

                    var indices = hitItem.vertexIndexArr();
                    if (indices.Count == 0)
                    {
                        continue;
                    }

                    var partResult = new PartHitTestResult
                    {
                        VertexIndices = indices.ToArray(),
                        Model = model.Model
                    };
                    results.Add(partResult);
                }

                return results;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the models and overlay items first, then detaches all models and clipping
        /// planes from the view before disposing it. The pick dictionaries are cleared last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                unstructGridModel?.Dispose();
                geometryModel?.Dispose();
                overlayGeometryModel?.Dispose();
                markupModel?.Dispose();
                titleBox?.Dispose();
                subtitleBox?.Dispose();
                DisposeCoordinateOverlay();
                axisCross?.Dispose();
                if (view != null)
                {
                    view.removeAllModels();
                    RemoveAllClippingPlanes(); //clean up all clipping planes
                    view.Dispose();
                }

                modelPickDictionary.Clear();
                overlayModelPickDictionary.Clear();
            }

            base.Dispose(disposing);
        }

        public void UpdateGeometryModel()
        {
            lock (SyncRoot)
            {
                // Skips the update when there are no parts, and any ApplicationException thrown by
                // update(true) is swallowed.
                if (geometryModel == null || geometryModel.PartCount == 0)
                {
                    return;
                }

                try
                {
                    geometryModel.update(true);
                }
                catch (ApplicationException)
                {
                    //nothing useful, can't update, because something is wrong in the register data part
                }
            }
        }

        public void UpdateOverlayGeometryModel()
        {
            lock (SyncRoot)
            {
                if (overlayGeometryModel == null || overlayGeometryModel.PartCount == 0)
                {
                    return;
                }

                try
                {
                    overlayGeometryModel.update(true);
                }
                catch (ApplicationException)
                {
                    //nothing useful, can't update, because something is wrong in the register data part
                }
            }
        }

        public void AddClippingPlane(OBBEBEX.One.Geometry.Plane plane)
        {
            lock (SyncRoot)
            {
                // The null-conditional call skips the plane when no view was initialized.
                view?.Clipping.addPlane(plane.ToC3DCPlane());
            }
        }

        public void RemoveAllClippingPlanes()
        {
            lock (SyncRoot)
            {
                view?.Clipping.removeAllPlanes();
            }
        }

        /// <summary>
        /// Rebuilds clipping from scratch: all planes are removed, and nothing is added when cut
        /// planes are disabled. Otherwise every plane is converted and added.
        /// </summary>
        public void UpdateCutPlanes(ICutPlanesImplementor cutPlanes)
        {
            lock (SyncRoot)
            {
                Clipping clipping = NativeView.Clipping;
                clipping.removeAllPlanes();
                if (!cutPlanes.IsEnabled)
                {
                    return;
                }

                // A required count above 1 sets MustBeBehindAllPlanesToClip, while 0 or 1 leaves
                // it false. Because of the uint cast, a negative count wraps to a large value and
                // also sets it.
                clipping.MustBeBehindAllPlanesToClip = (uint) cutPlanes.MinimumNumberOfPlanesRequiredForPixelToBeRejected > 1;
                var planes = cutPlanes.Planes;
                foreach (var eplane in planes)
                {
                    var plane = eplane.ToC3DCPlane();
                    clipping.addPlane(plane);
                }
            }
        }

        /// <summary>
        /// Shows or hides the axis cross created in Initialize; it does nothing if that item or its
        /// native target is absent.
        /// </summary>
        public void UpdateCoordinateSystem(bool showCoordinateSystem)
        {
            if (axisCross == null)
            {
                return;
            }

            var innerOverlay = axisCross.Target;
            if (innerOverlay == null)
            {
                return;
            }

            innerOverlay.Visible = showCoordinateSystem;
            RequestRedraw();
        }

        /// <summary>
        /// Only UnstructGridModel instances are handled and any other model is ignored. A new grid
        /// replaces the previous one in the view.
        /// </summary>
        public void AddModel(Ixrivex.SelvaVan.Visualization.Model model)
        {
            if (model is UnstructGridModel grid)
            {
                lock (SyncRoot)
                {
                    if (unstructGridModel != null)
                    {
                        view.removeModel(unstructGridModel);
                        unstructGridModel = null;
                    }

                    unstructGridModel = grid;
                    view.addModel(unstructGridModel);
                }

                RequestRedraw();
            }
        }

        #endregion

        #region Overlay

        /// <summary>
        /// Positions the subtitle overlay directly below the title, leaving enough vertical
        /// space for the title text to be fully legible. Call this whenever the title text
        /// changes.
        /// </summary>
        private void AdjustSubtitlePosition()
        {
            if (subtitleBox == null)
            {
                return;
            }

            // With a title present the subtitle stays at Y 75; without one it moves up to 55, the
            // title's slot.
            bool hasTitle = !string.IsNullOrWhiteSpace(titleBox?.Text);
            int yPosition = hasTitle ? 75 : 55;
            subtitleBox.SetAbsolutePosition(10, yPosition);
        }

        /// <summary>
        /// Row spacing is configured in points, converted to pixels and truncated to int.
        /// </summary>
        private int RowSpacingPixels => (int) Fonts.ConvertPtsToPixel(overlayOptions.RowSpacing);

        public CoordinateOverlayOptions OverlayOptions
        {
            get => overlayOptions;
            set
            {
                overlayOptions = value ?? CoordinateOverlayOptions.Default;
                ApplyOverlayOptions();
            }
        }

        /// <summary>
        /// Creates the three boxes from the current options. The point offsets are converted to
        /// pixels; the cursor row goes at the anchor, the selected-point row RowSpacingPixels
        /// lower, and the close button to the left.
        /// </summary>
        private void InitializeCoordinateOverlay()
        {
            CoordinateOverlayOptions options = overlayOptions;
            overlayPixelLeft = (int) Fonts.ConvertPtsToPixel(options.Left);
            overlayPixelTop = (int) Fonts.ConvertPtsToPixel(options.Top);

            MousePositionBox = new TextBoxOverlayItem(
                14,
                LayoutCorner.TopLeft,
                LayoutDirection.AbsolutePosition)
            {
                TextColor = options.ActiveTextColor,
                BackgroundColor = options.CursorBackgroundColor,
                Text = options.CursorPrefix + " " + options.Placeholder,
                Position = new Point(overlayPixelLeft, overlayPixelTop)
            };

            SelectedPointBox = new TextBoxOverlayItem(
                14,
                LayoutCorner.TopLeft,
                LayoutDirection.AbsolutePosition)
            {
                TextColor = options.ActiveTextColor,
                BackgroundColor = options.SnapBackgroundColor,
                Text = options.SelectedPointPrefix + " " + options.Placeholder,
                Position = new Point(overlayPixelLeft, overlayPixelTop + RowSpacingPixels)
            };
            SelectedPointBox.Target.Visible = false;

            closeButtonBox = new TextBoxOverlayItem(
                14,
                LayoutCorner.TopLeft,
                LayoutDirection.AbsolutePosition)
            {
                TextColor = Colors.White,
                BackgroundColor = new Color(200, 120, 60, 60),
                Text = "×"
            };
            // The box may not have a measured width yet, in which case RepositionCloseButton falls
            // back to 22 px.
            RepositionCloseButton();
            closeButtonBox.Target.Visible = false;
        }

        private void DisposeCoordinateOverlay()
        {
            MousePositionBox?.Dispose();
            SelectedPointBox?.Dispose();
            closeButtonBox?.Dispose();
        }

        /// <summary>
        /// Keeps cached boxes aligned with <see cref="overlayPixelLeft"/> and <see cref="overlayPixelTop"/>.
        /// </summary>
        private void SyncBoxPositions()
        {
            MousePositionBox.Position = new Point(overlayPixelLeft, overlayPixelTop);
            SelectedPointBox.Position = new Point(overlayPixelLeft, overlayPixelTop + RowSpacingPixels);
            RepositionCloseButton();
        }

        /// <summary>
        /// Places the anchor below the lowest titled line: its Y plus 16 px clearance plus 22 px
        /// text height, unless the configured top is lower. A title alone at 55 gives 93; with a
        /// subtitle at 75 it gives 113; a configured top of 120 wins over both.
        /// </summary>
        private int ComputeOverlayTopPx()
        {
            CoordinateOverlayOptions options = overlayOptions;
            int configuredTop = (int) Fonts.ConvertPtsToPixel(options.Top);

            int bottomOfTitleBlockPx = 0;
            if (titleBox?.Target != null && !string.IsNullOrWhiteSpace(titleBox.Text))
            {
                bottomOfTitleBlockPx = Math.Max(bottomOfTitleBlockPx, titleBox.Target.AbsolutePositionY);
            }

            if (subtitleBox?.Target != null && !string.IsNullOrWhiteSpace(subtitleBox.Text))
            {
                bottomOfTitleBlockPx = Math.Max(bottomOfTitleBlockPx, subtitleBox.Target.AbsolutePositionY);
            }

            // With no title or subtitle text, the configured top is used unchanged.
            if (bottomOfTitleBlockPx <= 0)
            {
                return configuredTop;
            }

            const int clearancePx = 16; // headroom above the overlay
            const int titleTextApproxHeightPx = 22; // ~15pt glyph + ascent/descent
            int below = bottomOfTitleBlockPx + clearancePx + titleTextApproxHeightPx;

            return Math.Max(configuredTop, below);
        }

        /// <summary>
        /// Only moves the overlay while the cursor row is visible, and keeps the current left
        /// offset.
        /// </summary>
        private void RecalculateOverlayPosition()
        {
            if (MousePositionBox?.Target.Visible != true)
            {
                return;
            }

            overlayPixelTop = ComputeOverlayTopPx();
            SyncBoxPositions();
            RequestRedraw();
        }

        /// <summary>
        /// Resets the left offset to the configured value and recomputes the top. It neither clamps
        /// nor redraws; callers do that.
        /// </summary>
        private void ResetOverlayPosition()
        {
            overlayPixelLeft = (int) Fonts.ConvertPtsToPixel(overlayOptions.Left);
            overlayPixelTop = ComputeOverlayTopPx();
            SyncBoxPositions();
        }

        /// <summary>
        /// Hit tests at the cursor. The first hit's coordinates are shown in the active style, and
        /// a miss or any exception shows placeholders in the dim style. Only the cursor row is made
        /// visible here; the selected-point row and close button keep their state.
        /// </summary>
        public void UpdateMousePositionDisplay(Point mousePoint)
        {
            if (MousePositionBox == null)
            {
                return;
            }

            try
            {
                // ToList runs the whole enumeration, which releases the lock before the boxes are
                // updated.
                List<PointHitTestResult> results = HitTest(mousePoint).ToList();
                string displayText;
                Point3D? activeCandidate = null;

                if (results.Count > 0)
                {
                    Point3D position = results.First().Position;
                    activeCandidate = position;
                    displayText = GetDisplayTextForMousePosition(position);
                    ApplyCursorOverlayStyle(isActive: true);
                }
                else
                {
                    displayText = GetDisplayTextForMissingMousePosition();
                    ApplyCursorOverlayStyle(isActive: false);
                }

                MousePositionBox.Target.Visible = true;
                currentMousePosition = activeCandidate;
                MousePositionBox.Text = displayText;
                RequestRedraw();
            }
            catch
            {
                MousePositionBox.Text = GetDisplayTextForMissingMousePosition();
                currentMousePosition = null;
                ApplyCursorOverlayStyle(isActive: false);
                MousePositionBox.Target.Visible = true;
                RequestRedraw();
            }
        }

        /// <summary>
        /// Clears and hides all three boxes. currentMousePosition and selectedPoint keep their last
        /// values.
        /// </summary>
        public void HideMousePositionDisplay()
        {
            if (MousePositionBox == null)
            {
                return;
            }

            MousePositionBox.Text = string.Empty;
            MousePositionBox.Target.Visible = false;
            
            if (SelectedPointBox != null)
            {
                SelectedPointBox.Text = string.Empty;
                SelectedPointBox.Target.Visible = false;
            }

            if (closeButtonBox != null)
            {
                closeButtonBox.Target.Visible = false;
            }

            RequestRedraw();
        }

        /// <summary>
        /// Resets the anchor and shows all three boxes with placeholders in the dim style, for
        /// example before the cursor has touched the model.
        /// </summary>
        public void ShowPlaceholders()
        {
            if (MousePositionBox == null)
            {
                return;
            }

            ResetOverlayPosition();

            CoordinateOverlayOptions options = overlayOptions;
            string placeholder = options.Placeholder;

            MousePositionBox.Text = GetDisplayTextForMissingMousePosition();
            ApplyCursorOverlayStyle(isActive: false);
            MousePositionBox.Target.Visible = true;

            if (SelectedPointBox != null)
            {
                SelectedPointBox.Text = FormatCoordinateRowForDisplay(
                    options.SelectedPointPrefix,
                    placeholder,
                    placeholder,
                    placeholder);
                ApplySnapOverlayStyle(isActive: false);
                SelectedPointBox.Target.Visible = true;
            }

            if (closeButtonBox != null)
            {
                closeButtonBox.Target.Visible = true;
            }

            RequestRedraw();
        }

        /// <summary>
        /// Adds the deltas, clamps the result to the viewport and copies it to the boxes. With a 42
        /// px minimum left, moving from 50 by -20 ends at 42.
        /// </summary>
        public void MoveOverlay(int deltaXPx, int deltaYPx)
        {
            overlayPixelLeft += deltaXPx;
            overlayPixelTop += deltaYPx;
            ClampOverlayToViewport();
            SyncBoxPositions();
            RequestRedraw();
        }

        /// <summary>
        /// Keeps overlay (label box + cached close-button position) inside the current viewport,
        /// using approximate pixel dimensions from the 3DC overlay items.
        /// </summary>
        private void ClampOverlayToViewport()
        {
            if (view?.Camera == null)
            {
                return;
            }

            int viewportW = (int) view.Camera.ViewportWidth;
            int viewportH = (int) view.Camera.ViewportHeight;
            if (viewportW <= 0 || viewportH <= 0)
            {
                return;
            }

            (int overlayW, int overlayH, int closeButtonW) extents = MeasureOverlayExtents();
            int overlayWidthPx = extents.overlayW;
            int overlayHeightPx = extents.overlayH;
            int closeButtonWidthPx = extents.closeButtonW + 8; // close-button extent from box's left

            const int padding = 8;
            const int rightReserved = 36;

            int minX = closeButtonWidthPx + padding;
            int maxX = Math.Max(minX, viewportW - overlayWidthPx - rightReserved);
            overlayPixelLeft = Math.Min(Math.Max(overlayPixelLeft, minX), maxX);

            // The top row extends above the anchor, so the minimum top is the row height plus
            // padding.
            int minTop = overlayHeightPx + padding;
            int maxTop = Math.Max(minTop, viewportH - RowSpacingPixels - padding);
            overlayPixelTop = Math.Min(Math.Max(overlayPixelTop, minTop), maxTop);
        }

        /// <summary>
        /// Measures the overlay from the native box sizes. The height is at least 22 px, the width
        /// is the wider row plus 8 or 300 when neither row is measured yet, and the close button
        /// width falls back to 22 px below 10, plus 4.
        /// </summary>
        private (int overlayW, int overlayH, int closeButtonW) MeasureOverlayExtents()
        {
            int overlayHeightPx = Math.Max((int) (MousePositionBox?.Target?.Height ?? 0), 22);
            int topWidthPx = (int) (MousePositionBox?.Target?.Width ?? 0);
            int bottomWidthPx = (int) (SelectedPointBox?.Target?.Width ?? 0);

            int overlayWidthPx = topWidthPx > 0 || bottomWidthPx > 0
                ? Math.Max(topWidthPx, bottomWidthPx) + 8
                : 300;

            int closeW = (int) (closeButtonBox?.Target?.Width ?? 0);
            int closeButtonWidthPx = (closeW >= 10 ? closeW : 22) + 4;

            return (overlayWidthPx, overlayHeightPx, closeButtonWidthPx);
        }

        /// <summary>
        /// Sets the currently selected point to display in the overlay.
        /// </summary>
        public void SetSelectedPoint(Point3D? point)
        {
            if (SelectedPointBox == null)
            {
                return;
            }

            // The point is stored even when it is null.
            selectedPoint = point;

            if (point.HasValue)
            {
                Point3D value = point.GetValueOrDefault();
                // A set point is shown in the active style and makes the row visible regardless of
                // the cursor row.
                SelectedPointBox.Text = FormatCoordinateRowForDisplay(overlayOptions.SelectedPointPrefix, value);
                ApplySnapOverlayStyle(isActive: true);
                SelectedPointBox.Target.Visible = true;
            }
            else
            {
                // Clear/Dim selected point display when no point is selected
                string placeholder = overlayOptions.Placeholder;
                SelectedPointBox.Text = FormatCoordinateRowForDisplay(
                    overlayOptions.SelectedPointPrefix,
                    placeholder,
                    placeholder,
                    placeholder);
                ApplySnapOverlayStyle(isActive: false);
                
                // Mouse position box visibility dictates the whole overlay.
                SelectedPointBox.Target.Visible = MousePositionBox?.Target.Visible ?? false;
            }

            RequestRedraw();
        }

        /// <summary>
        /// Retrieves the current mouse position from the last hit test.
        /// </summary>
        public Point3D? GetCurrentMousePosition()
        {
            return currentMousePosition;
        }

        /// <summary>
        /// Retrieves the 3D position at a specific screen point.
        /// </summary>
        public Point3D? GetPositionAtPoint(Point screenPoint)
        {
            try
            {
                List<PointHitTestResult> results = HitTest(screenPoint).ToList();
                if (results.Count > 0)
                {
                    return results.First().Position;
                }
            }
            catch (ApplicationException)
            {
                //hit test failed, no valid position found
            }

            return null;
        }

        /// <summary>
        /// Gets the bounds of the overlay box for hit-testing.
        /// Returns the combined bounds of both rows.
        /// </summary>
        public Rectangle GetOverlayBounds()
        {
            if (MousePositionBox == null || !MousePositionBox.Target.Visible)
            {
                return Rectangle.Empty;
            }

            // Base height on top row, width is max of both rows
            int height = Math.Max((int) (MousePositionBox.Target?.Height ?? 0), 22);
            int topWidth = (int) (MousePositionBox.Target?.Width ?? 0);
            int bottomWidth = (int) (SelectedPointBox?.Target?.Width ?? 0);
            int width = topWidth > 0 || bottomWidth > 0 ? Math.Max(topWidth, bottomWidth) + 50 : 300;

            // Top row occupies [Top - height, Top]. Bottom row occupies [Top, Top + rowSpacing].
            // Combine both for hit detection.
            int finalY = overlayPixelTop - height;
            int finalHeight = RowSpacingPixels + height;

            return new Rectangle(overlayPixelLeft, finalY, width, finalHeight);
        }

        /// <summary>
        /// Gets the bounds of the close button overlay for hit-testing.
        /// </summary>
        public Rectangle GetCloseButtonBounds()
        {
            if (closeButtonBox == null || !closeButtonBox.Target.Visible)
            {
                return Rectangle.Empty;
            }

            // Close button is positioned to the left of the mouse position box
            int width = (int) (closeButtonBox.Target?.Width ?? 0);
            // Fall back to a default width when the button has not been measured yet
            if (width < 10)
            {
                width = 22;
            }

            int height = Math.Max((int) (closeButtonBox.Target?.Height ?? 0), 22);
            return new Rectangle(overlayPixelLeft - width - 4, overlayPixelTop - height, width + 4, height);
        }

        /// <summary>
        /// Re-applies position and styles after the options change. The cursor style follows
        /// whether a hit exists, and the selected-point style follows row visibility. Texts are not
        /// rebuilt here; new prefixes or formats appear on the next update.
        /// </summary>
        private void ApplyOverlayOptions()
        {
            ResetOverlayPosition();
            if (MousePositionBox != null)
            {
                ApplyCursorOverlayStyle(currentMousePosition.HasValue);
            }

            if (SelectedPointBox != null)
            {
                ApplySnapOverlayStyle(SelectedPointBox.Target.Visible);
            }

            RequestRedraw();
        }

        /// <summary>
        /// Active rows use the active text color and the cursor background; inactive rows use the
        /// inactive text color and the dimmed background.
        /// </summary>
        private void ApplyCursorOverlayStyle(bool isActive)
        {
            CoordinateOverlayOptions options = overlayOptions;
            MousePositionBox.TextColor = isActive ? options.ActiveTextColor : options.InactiveTextColor;
            MousePositionBox.BackgroundColor = isActive
                ? options.CursorBackgroundColor
                : options.CursorDimBackgroundColor;
        }

        private void ApplySnapOverlayStyle(bool isActive)
        {
            CoordinateOverlayOptions options = overlayOptions;
            SelectedPointBox.TextColor = isActive ? options.ActiveTextColor : options.InactiveTextColor;
            SelectedPointBox.BackgroundColor = isActive
                ? options.SnapBackgroundColor
                : options.SnapDimBackgroundColor;
        }

        /// <summary>
        /// Places the button left of the anchor with a 4 px gap, falling back to 22 px when the
        /// width has not been measured.
        /// </summary>
        private void RepositionCloseButton()
        {
            if (closeButtonBox == null)
            {
                return;
            }

            int width = (int) (closeButtonBox.Target?.Width ?? 0);
            if (width < 10)
            {
                width = 22;
            }

            closeButtonBox.Position = new Point(overlayPixelLeft - width - 4, overlayPixelTop);
        }

        private string GetDisplayTextForMousePosition(Point3D pos)
        {
            return FormatCoordinateRowForDisplay(overlayOptions.CursorPrefix, pos);
        }

        private string GetDisplayTextForMissingMousePosition()
        {
            string placeholder = overlayOptions.Placeholder;
            return FormatCoordinateRowForDisplay(overlayOptions.CursorPrefix, placeholder, placeholder, placeholder);
        }

        /// <summary>
        /// Formats a 3D point for the overlay using <see cref="CoordinateOverlayOptions.CoordinateFormat"/>.
        /// </summary>
        private string FormatCoordinateRowForDisplay(string prefix, Point3D pos)
        {
            string format = overlayOptions.CoordinateFormat;
            return FormatCoordinateRowForDisplay(
                prefix,
                pos.X.ToString(format, CultureInfo.InvariantCulture),
                pos.Y.ToString(format, CultureInfo.InvariantCulture),
                pos.Z.ToString(format, CultureInfo.InvariantCulture));
        }

        private static string FormatCoordinateRowForDisplay(string prefix, string x, string y, string z)
        {
            // Coordinates are separated by two spaces; placeholder rows use the same layout, so
            // both row kinds line up.
            return $"{prefix} X = {x}  Y = {y}  Z = {z}";
        }

        #endregion
    }
}
