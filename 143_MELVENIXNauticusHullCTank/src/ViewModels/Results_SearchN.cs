namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    /// <summary>
    /// Plain result holder with no logic. Both values are set by whoever fills it.
    /// </summary>
    public class Results_SearchN
    {
        public int n { get; set; }
        public double Pc { get; set; }
    }//End of Class

}//End of Namespace
