namespace OBBEBEX.One.Graphics
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///     Provides functionality for selection of Model instances.<br />
    ///     Applies a selection material or color to the selected models.
    /// </summary>
    public class DefaultSelectionManager : SelectionManager
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="DefaultSelectionManager" /> class.
        /// </summary>
        public DefaultSelectionManager()
        {
            // Without a factory, SelectionMaterial and SelectionColor keep their defaults until a
            // caller sets them.
            this.ShouldApplyEyeLift = model =>
            {
                // Only line models get eye lift when selected; callers can replace this rule.
                return model is LineModel;
            };
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DefaultSelectionManager" /> class.
        /// </summary>
        public DefaultSelectionManager(IGraphicsFactory factory, Color selectionColor)
        {
            // Selected meshes and lines share one color, through this material and SelectionColor.
            this.SelectionMaterial = new ColorMaterial(factory, selectionColor);
            this.SelectionColor = selectionColor;

            this.ShouldApplyEyeLift = model =>
            {
                return model is LineModel;
            };
        }

        /// <summary>
        ///     Gets or sets the color of the selection overlay on lines.
        /// </summary>
        public Color SelectionColor { get; set; }

        /// <summary>
        ///     Gets or sets the color of the anti selection overlay on lines.
        /// </summary>
        public Color AntiSelectionColor { get; set; }

        /// <summary>
        ///     Gets or sets the selection material for meshes.
        /// </summary>
        public Material SelectionMaterial { get; set; }

        /// <summary>
        ///     Gets or sets the anti selection material for meshes.
        /// </summary>
        public Material AntiSelectionMaterial { get; set; }

        /// <summary>
        /// Gets or sets a function that determines whether eye lift should be applied when selecting a model.
        /// </summary>
        public Func<Model,bool> ShouldApplyEyeLift { get; set; }

        #region properties

        /// <summary>
        /// The original looks are saved once per model, at the first apply, and removed again on
        /// restore; because of this, applying twice does not overwrite the true original with the
        /// selection look.
        /// </summary>
        private readonly Dictionary<Model, Material> originalBackMaterials = new Dictionary<Model, Material>();

        private readonly Dictionary<Model, Material> originalMaterials = new Dictionary<Model, Material>();

        private readonly Dictionary<Model, Color> originalColor = new Dictionary<Model, Color>();

        private readonly Dictionary<Model, bool> originalEyeLiftState = new Dictionary<Model, bool>();

        #endregion

        #region methods

        /// <summary>
        ///     Restores the original materials and eye lift state if the model is a MeshGeometryModel.<br />
        ///     Restores the original color and eye lift state if the model is a LineModel.
        /// </summary>
        protected override void RestoreOverride(Model model)
        {
            // A model that is neither a mesh nor a line is left unchanged.
            if (model is MeshGeometryModel meshModel)
            {
                // Restores only a value that was saved, so restoring a model that was never
                // overridden does nothing.
                if (this.originalMaterials.TryGetValue(model, out var originalMaterial))
                {
                    meshModel.Material = originalMaterial;
                    this.originalMaterials.Remove(model);
                }

                if (this.originalBackMaterials.TryGetValue(model, out var originalBackMaterial))
                {
                    meshModel.BackMaterial = originalBackMaterial;
                    this.originalBackMaterials.Remove(model);
                }

                if (this.originalEyeLiftState.TryGetValue(model, out var originalEyeLiftState))
                {
                    meshModel.IsEyeLiftSet = originalEyeLiftState;
                    this.originalEyeLiftState.Remove(model);
                }

                // Returns early so that a mesh model is never also handled by the line branch.
                return;
            }

            if (model is LineModel lineModel)
            {
                if (this.originalColor.TryGetValue(model, out var originalColor))
                {
                    lineModel.Color = originalColor;
                    this.originalColor.Remove(model);
                }

                if (this.originalEyeLiftState.TryGetValue(model, out var originalEyeLiftState))
                {
                    lineModel.IsEyeLiftSet = originalEyeLiftState;
                    this.originalEyeLiftState.Remove(model);
                }
            }
        }

        /// <summary>
        ///     Saves the current materials if the model is a MeshGeometryModel.<br />
        ///     Changes the current to SelectionMaterial.<br />
        ///     Saves the current Color if the model is a LineModel.<br />
        ///     Changes the current to SelectionColor.
        /// </summary>
        protected override void ApplyOverride(Model model)
        {
            if (model is MeshGeometryModel meshModel)
            {
                // A first apply stores the original value; a second apply keeps the value stored
                // before.
                if (!this.originalMaterials.ContainsKey(model))
                {
                    this.originalMaterials[model] = meshModel.Material;
                }

                if (!this.originalBackMaterials.ContainsKey(model))
                {
                    this.originalBackMaterials[model] = meshModel.BackMaterial;
                }

                // The eye lift state is saved even if eye lift is not changed, so that restore
                // always puts back the original value.
                if (!this.originalEyeLiftState.ContainsKey(model))
                {
                    this.originalEyeLiftState[model] = meshModel.IsEyeLiftSet;
                }

                meshModel.Material = this.SelectionMaterial;
                // The back material is replaced only if one was set, so a mesh that had no back
                // face does not get one.
                if (meshModel.BackMaterial != null)
                {
                    meshModel.BackMaterial = this.SelectionMaterial;
                }
                
                // A null ShouldApplyEyeLift counts as false.
                if (this.ShouldApplyEyeLift?.Invoke(model) ?? false)
                {
                    meshModel.IsEyeLiftSet = true;
                }

                return;
            }

            if (model is LineModel lineModel)
            {
                if (!this.originalColor.ContainsKey(model))
                {
                    this.originalColor[model] = lineModel.Color;
                }
                
                if (!this.originalEyeLiftState.ContainsKey(model))
                {
                    this.originalEyeLiftState[model] = lineModel.IsEyeLiftSet;
                }

                lineModel.Color = this.SelectionColor;
                if (this.ShouldApplyEyeLift?.Invoke(model) ?? false)
                {
                    lineModel.IsEyeLiftSet = true;
                }
            }
        }

        /// <summary>
        /// Applies the anti-selection look. The eye lift state is neither saved nor changed here,
        /// and RestoreOverride puts back the saved material or color.
        /// </summary>
        protected override void ApplyAntiOverride(Model model)
        {
            if (model is MeshGeometryModel meshModel)
            {
                if (!this.originalMaterials.ContainsKey(model))
                {
                    this.originalMaterials[model] = meshModel.Material;
                }

                if (!this.originalBackMaterials.ContainsKey(model))
                {
                    this.originalBackMaterials[model] = meshModel.BackMaterial;
                }

                // If AntiSelectionMaterial was never set, this makes the mesh material null.
                meshModel.Material = this.AntiSelectionMaterial;
                if (meshModel.BackMaterial != null)
                {
                    meshModel.BackMaterial = this.AntiSelectionMaterial;
                }

                return;
            }

            if (model is LineModel lineModel)
            {
                if (!this.originalColor.ContainsKey(model))
                {
                    this.originalColor[model] = lineModel.Color;
                }
                
                lineModel.Color = this.AntiSelectionColor;
            }
        }
        #endregion
    }
}
