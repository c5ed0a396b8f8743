/*
 * Describes a job template by category, display name and file path, with a None item that stands
 * for no template.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class JobTemplateItem
	{
		public static readonly JobTemplateItem None = new JobTemplateItem(string.Empty, "None", string.Empty);

		public JobTemplateItem(string category, string name, string filePath)
		{
			FilePath = filePath;
			Name = name;
			Category = category;
		}

		public string Category { get; private set; }

		public string Name { get; private set; }

		public string FilePath { get; private set; }

		public override bool Equals(object other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			var item = other as JobTemplateItem;
			if (item == null) return false;
			// Equality and the hash code use only Category and Name and ignore FilePath, so two
			// items with the same category and name but different paths are equal.
			return Category.Equals(item.Category) && Name.Equals(item.Name);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				return (0 * 397) ^ Name.GetHashCode() * 397 ^ Category.GetHashCode();
			}
		}
	}
}
