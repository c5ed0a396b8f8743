using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Models
{
    /// <summary>
    /// The Type C tank model: the view models of the tool's sections, kept together and written to
    /// and read from a .nhctx file (XML). Values the sections derive (marked XmlIgnore) are worked
    /// out again from the stored inputs, through the rule client, when read.
    /// </summary>
    public class TypeCTank_Model
    {
        public ShipDataVM ShipMainData { get; set; } = new ShipDataVM();
        public TankDataVM TankData { get; set; } = new TankDataVM();
        public AccAndPressVM AccAndPress { get; set; } = new AccAndPressVM();
        public TankPointsForPressureVM TankPointsForPressure { get; set; } = new TankPointsForPressureVM();
        public ShellScantlingsIntVM ShellScantlingsInt { get; set; } = new ShellScantlingsIntVM();
        public ShellScantlingsExtVM ShellScantlingsExt { get; set; } = new ShellScantlingsExtVM();
        public DomeDataVM DomeData { get; set; } = new DomeDataVM();
        public SumpDataVM SumpData { get; set; } = new SumpDataVM();

        public static TypeCTank_Model Open(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                return (TypeCTank_Model)new XmlSerializer(typeof(TypeCTank_Model)).Deserialize(stream);
            }
        }

        public void SaveAs(string file)
        {
            using (var stream = File.Create(file))
            {
                new XmlSerializer(typeof(TypeCTank_Model)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// Writes every section's values, stored and derived, one "Section.Name = value" line each,
        /// for the test system to compare.
        /// </summary>
        public void SaveTestResults(string file)
        {
            var text = new StringBuilder();
            foreach (var section in typeof(TypeCTank_Model).GetProperties())
            {
                object vm = section.GetValue(this);
                if (vm == null)
                {
                    continue;
                }
                foreach (var property in vm.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    if (property.GetIndexParameters().Length > 0 || !(type.IsPrimitive || type.IsEnum || type == typeof(string)))
                    {
                        continue;
                    }
                    text.AppendLine(section.Name + "." + property.Name + " = " + Convert.ToString(property.GetValue(vm), CultureInfo.InvariantCulture));
                }
            }
            File.WriteAllText(file, text.ToString());
        }
    }
}
