namespace OBBEBEX.One.Graphics;

/// <summary>
/// Defines a Phong material.
/// </summary>
public class PhongMaterial : Material<IPhongMaterialImplementor>
{
    public PhongMaterial(IGraphicsFactory factory)
        : base(factory)
    {
    }

    /// <summary>
    /// Sets the ambient color.
    /// </summary>
    public Color Ambient
    {
        // Like the other Phong properties, this is write-only and stored only in the implementor.
        set => Implementor.Ambient = value;
    }

    /// <summary>
    /// Sets the diffuse color.
    /// </summary>
    public Color Diffuse
    {
        set => Implementor.Diffuse = value;
    }

    /// <summary>
    /// Sets the shininess.
    /// </summary>
    public double Shininess
    {
        set => Implementor.Shininess = value;
    }

    /// <summary>
    /// Sets the specular color.
    /// </summary>
    public Color Specular
    {
        set => Implementor.Specular = value;
    }
}
