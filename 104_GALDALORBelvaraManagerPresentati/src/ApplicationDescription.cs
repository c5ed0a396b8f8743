/*
 * Plain data read by ApplicationStartupViewModel's constructor, which supplies fallbacks when
 * DisplayName or ExpandImageSource is blank.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  public class ApplicationDescription
  {
    public bool IsSeperator { get; set; }
    
    public string Name { get; set; }
    
    public string DisplayName { get; set; }
    
    public string ImageSource { get; set; }
    
    public string ExpandImageSource { get; set; }
    
    public string ShortDescription { get; set; }
    
    public string ExpandDescription { get; set; }
  }
}
