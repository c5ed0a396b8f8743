/*
 * Collects the faces of a 3D cell and keeps only those on its boundary. AddCoFace toggles entries
 * in a dictionary: the first add records a face with its sense, and a second add of the same face
 * moves it to InternalFaces, so a face shared by two elements of the cell drops out. Finalize then
 * builds a TopCoFace, pointing back to this cell, for each remaining face. GetBoundingBox unions
 * the boxes of those co-faces, so it reads an empty Faces list until Finalize has run.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using System.Collections.Generic;
using System.Linq;

namespace AlsaVik.FEA.Model
{
    public class TopCell3D
    {
        private List<TopFace> InternalFaces { get; set; } = new List<TopFace>();

        public List<TopCoFace> Faces { get => _faces; set => _faces = value; }
        /// <summary>
        /// A cell needs more than one boundary face to be valid; otherwise Finalize leaves Faces
        /// unchanged.
        /// </summary>
        public bool IsValid => _coFaceDict.Count > 1;

        private List<TopCoFace> _faces = new List<TopCoFace>();
        private Dictionary<TopFace, bool> _coFaceDict = new Dictionary<TopFace, bool>();

        public void Finalize()
        {
            if (IsValid)
            {
                Faces = _coFaceDict.Select(f => new TopCoFace() { TopFace = f.Key, IsReversed = f.Value }).ToList();
                foreach (var topCoFace in Faces) topCoFace.Cell = this;
            }
        }

        public BoundingBox GetBoundingBox()
        {
            BoundingBox bb = new BoundingBox();
            bb.Reset();
            foreach (var coFace in Faces)
            {
                var faceBb = coFace.TopFace.GetBoundingBox();
                bb.Update(faceBb);
            }
            return bb;
        }

        public void AddCoFace(TopFace face, bool sense)
        {
            bool existingSense;
            // Faces are matched by reference, because TopFace does not override Equals.
            if (_coFaceDict.TryGetValue(face, out existingSense))
            {
                this.InternalFaces.Add(face);
                this._coFaceDict.Remove(face);
            }
            else
            {
                this._coFaceDict.Add(face, sense);
            }
        }
    }
}
