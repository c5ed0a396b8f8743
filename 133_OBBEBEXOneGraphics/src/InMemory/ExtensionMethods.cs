/*
 * Converts between the abstract graphics types and the flat, serializable forms stored by the
 * in-memory classes. Geometry goes out as sequences of doubles through Flatten and Round and comes
 * back through the To readers. Colors travel as four-element arrays, and text items are copied
 * field by field in each direction. SetMembers and SetBaseMembers move visibility, selectability
 * and transform between a model pair. The sequence methods are lazy, so their work runs only when
 * a caller enumerates the result, for example through ToList or ToArray.
 */
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Collection of convenience methods for working with the in-memory model.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Converts the implementor of the abstract model into an InMemoryModel.
        /// </summary>
        /// <param name="abstractModel">The model to convert.</param>
        /// <returns>The model implemented with an in-memory model.</returns>
        public static Model GetSerializableModel(this OBBEBEX.One.Graphics.Model abstractModel)
        {
            // Casting with as turns both a null implementor and one of another type into null, and
            // either case ends in InvalidOperationException rather than a null result.
            return abstractModel.Implementor as Model ?? throw new System.InvalidOperationException("The abstract model is not implemented by an in-memory model.");
        }

        /// <summary>
        /// Math.Round with a digit count rounds midpoints to even, so with 5 decimals 0.1234567
        /// becomes 0.12346; the in-memory models apply this before storing coordinates.
        /// </summary>
        public static IEnumerable<double> Round(this IEnumerable<double> source, int decimals)
        {
            return source.Select(v => System.Math.Round(v, decimals));
        }

        /// <summary>
        /// Writes each vector as three consecutive values, X then Y then Z, so two vectors give six
        /// doubles; ToVector3Ds reads this layout back.
        /// </summary>
        public static IEnumerable<double> Flatten(this IEnumerable<OBBEBEX.One.Geometry.Vector3D> source)
        {
            foreach (var v in source)
            {
                yield return v.X;
                yield return v.Y;
                yield return v.Z;
            }
        }

        public static IEnumerable<double> Flatten(this IEnumerable<OBBEBEX.One.Geometry.Point3D> source)
        {
            foreach (var v in source)
            {
                yield return v.X;
                yield return v.Y;
                yield return v.Z;
            }
        }

        /// <summary>
        /// Two-dimensional points take two slots each, the layout ToPoints expects.
        /// </summary>
        public static IEnumerable<double> Flatten(this IEnumerable<OBBEBEX.One.Geometry.Point> source)
        {
            foreach (var v in source)
            {
                yield return v.X;
                yield return v.Y;
            }
        }

        /// <summary>
        /// Reads the source in consecutive triples, one MoveNext per component, so 1, 2, 3, 4, 5, 6
        /// yields (1, 2, 3) and (4, 5, 6); the using block disposes the enumerator even when the
        /// caller stops early.
        /// </summary>
        public static IEnumerable<OBBEBEX.One.Geometry.Vector3D> ToVector3Ds(this IEnumerable<double> source)
        {
            using (var enumerator = source.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var x = enumerator.Current;
                    enumerator.MoveNext();
                    var y = enumerator.Current;
                    enumerator.MoveNext();
                    var z = enumerator.Current;

                    yield return new OBBEBEX.One.Geometry.Vector3D(x, y, z);
                }
            }
        }

        public static IEnumerable<OBBEBEX.One.Geometry.Point3D> ToPoint3Ds(this IEnumerable<double> source)
        {
            using (var enumerator = source.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var x = enumerator.Current;
                    enumerator.MoveNext();
                    var y = enumerator.Current;
                    enumerator.MoveNext();
                    var z = enumerator.Current;

                    yield return new OBBEBEX.One.Geometry.Point3D(x, y, z);
                }
            }
        }

        /// <summary>
        /// Pairs values as X and Y, so 1, 2, 3, 4 yields (1, 2) and (3, 4).
        /// </summary>
        public static IEnumerable<OBBEBEX.One.Geometry.Point> ToPoints(this IEnumerable<double> source)
        {
            using (var enumerator = source.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var x = enumerator.Current;
                    enumerator.MoveNext();
                    var y = enumerator.Current;

                    yield return new OBBEBEX.One.Geometry.Point(x, y);
                }
            }
        }

        /// <summary>
        /// Both ToColor overloads pass the first four elements, in order, straight to
        /// Color.FromArgb. Arrays shorter than four throw IndexOutOfRangeException, and any extra
        /// elements are ignored.
        /// </summary>
        public static Color ToColor(this byte[] source)
        {
            return Color.FromArgb(source[0], source[1], source[2], source[3]);
        }

        public static Color ToColor(this int[] source)
        {
            return Color.FromArgb(source[0], source[1], source[2], source[3]);
        }

        /// <summary>
        /// These single-value readers use only the leading elements they need and throw
        /// IndexOutOfRangeException when the array is too short.
        /// </summary>
        public static OBBEBEX.One.Geometry.Vector3D ToVector3D(this double[] source)
        {
            return new OBBEBEX.One.Geometry.Vector3D(source[0], source[1], source[2]);
        }

        /// <summary>
        /// A null array maps to the identity matrix, so a model stored without a transform comes
        /// back untransformed; any other array goes to the Matrix3D constructor as is.
        /// </summary>
        public static OBBEBEX.One.Geometry.Matrix3D ToMatrix3D(this double[] source)
        {
            if (source is null)
            {
                return OBBEBEX.One.Geometry.Matrix3D.Identity;
            }

            return new OBBEBEX.One.Geometry.Matrix3D(source);
        }

        public static OBBEBEX.One.Geometry.Point3D ToPoint3D(this double[] source)
        {
            return new OBBEBEX.One.Geometry.Point3D(source[0], source[1], source[2]);
        }

        public static OBBEBEX.One.Geometry.Point ToPoint2D(this double[] source)
        {
            return new OBBEBEX.One.Geometry.Point(source[0], source[1]);
        }

        /// <summary>
        /// Both directions project item by item through the single-item converters below and keep
        /// the source order.
        /// </summary>
        public static IEnumerable<Graphics.BillboardTextItem> ToBillboardTextItems(this IEnumerable<BillboardTextItem> source)
        {
            return source.Select(ToBillboardTextItem);
        }

        public static IEnumerable<BillboardTextItem> ToBillboardTextItems(this IEnumerable<Graphics.BillboardTextItem> source)
        {
            return source.Select(ToBillboardTextItem);
        }

        public static IEnumerable<Graphics.OrientedTextItem> ToOrientedTextItems(this IEnumerable<OrientedTextItem> source)
        {
            return source.Select(ToOrientedTextItem);
        }

        public static IEnumerable<OrientedTextItem> ToOrientedTextItems(this IEnumerable<Graphics.OrientedTextItem> source)
        {
            return source.Select(ToOrientedTextItem);
        }

        public static IEnumerable<Graphics.TextItem2D> ToTextItem2Ds(this IEnumerable<TextItem2D> source)
        {
            return source.Select(ToTextItem2D);
        }

        /// <summary>
        /// Maps through the method named TextItem2D, the reverse of ToTextItem2D.
        /// </summary>
        public static IEnumerable<TextItem2D> ToTextItem2Ds(this IEnumerable<Graphics.TextItem2D> source)
        {
            return source.Select(TextItem2D);
        }

        public static Graphics.OrientedTextItem ToOrientedTextItem(this OrientedTextItem source)
        {
            // Text, position, text direction and up direction go through the constructor; the two
            // alignments are set afterwards.
            return new Graphics.OrientedTextItem(source.Text, ToPoint3D(source.Position), ToVector3D(source.TextDirection), ToVector3D(source.UpDirection)) {
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        public static OrientedTextItem ToOrientedTextItem(this Graphics.OrientedTextItem source)
        {
            // The reverse copy stores position and both directions as arrays, which ToPoint3D and
            // ToVector3D read back.
            return new OrientedTextItem() {
                Text = source.Text,
                Position = source.Position.ToArray(),
                TextDirection = source.TextDirection.ToArray(),
                UpDirection = source.UpDirection.ToArray(),
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        public static Graphics.BillboardTextItem ToBillboardTextItem(this BillboardTextItem source)
        {
            // Both depth offsets go to the constructor along with text and position, so they
            // survive the round trip.
            return new Graphics.BillboardTextItem(source.Text, ToPoint3D(source.Position), source.DepthOffset, source.WorldDepthOffset) {
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        public static BillboardTextItem ToBillboardTextItem(this Graphics.BillboardTextItem source)
        {
            return new BillboardTextItem() {
                Text = source.Text,
                Position = source.Position.ToArray(),
                DepthOffset = source.DepthOffset,
                WorldDepthOffset = source.WorldDepthOffset,
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        public static Graphics.TextItem2D ToTextItem2D(this TextItem2D source)
        {
            return new Graphics.TextItem2D(source.Text, ToPoint2D(source.Position)) {
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        public static TextItem2D TextItem2D(this Graphics.TextItem2D source)
        {
            return new TextItem2D() {
                Text = source.Text,
                Position = source.Position.ToArray(),
                HorizontalAlignment = source.HorizontalAlignment,
                VerticalAlignment = source.VerticalAlignment
            };
        }

        /// <summary>
        /// Copies the abstract model's visibility, selectability and transform into the in-memory
        /// model, with the transform stored as a double array.
        /// </summary>
        public static void SetMembers(this Model source, OBBEBEX.One.Graphics.Model model)
        {
            source.IsVisible = model.IsVisible;
            source.IsSelectable = model.IsSelectable;
            source.Transform = model.Transform.ToArray();
        }

        /// <summary>
        /// Copies state back the other way; the BillboardTextModel, CompositeModel and
        /// ExtrusionSetModel Create methods call it after building their abstract model.
        /// </summary>
        public static void SetBaseMembers(this OBBEBEX.One.Graphics.Model source, Model model)
        {
            source.IsVisible = model.IsVisible;
            source.IsSelectable = model.IsSelectable;

            // A null stored transform leaves the abstract model's current transform in place
            // instead of replacing it.
            if (model.Transform != null)
            {
                source.Transform = new OBBEBEX.One.Geometry.Matrix3D(model.Transform);
            }
        }
    }
}
