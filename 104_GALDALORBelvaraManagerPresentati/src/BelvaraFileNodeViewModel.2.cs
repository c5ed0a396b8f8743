/*
 * Represents a single file in the project tree. Two nodes are equal when their name and group path
 * match. The icon is chosen from the shared icon table by the file's extension and by whether the
 * file is in the project.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class BelvaraFileNodeViewModel : BelvaraFileTreeItemViewModel
    {
        public BelvaraFileNodeViewModel(string name, string groupPath, bool excludable, bool isLogical,FileExplorerViewModel fileExplorer)
            : base(name, groupPath, excludable, isLogical,fileExplorer)
        {
        }

        public override bool Equals(object obj)
        {
            if (!(obj is BelvaraFileNodeViewModel))
            {
                return false;
            }

            var t = obj as BelvaraFileNodeViewModel;
            return Name == t.Name && GroupPath == t.GroupPath;
        }

        public override int GetHashCode()
        {
            // The hash joins GroupPath and Name, so equal nodes always hash alike. Different
            // splits such as "a"+"bc" and "ab"+"c" share a hash, but Equals still tells them
            // apart.
            return (GroupPath + Name).GetHashCode();
        }
        public override string IconPath
        {
            get
            {
                if (FullPath != null)
                {
                    // Fallback when no extension matches: the unknown-file icon inside the
                    // project, the hidden icon outside it.
                    var de = IsInProject ? "_ICON_FILE_DEFAULT" : "_ICON_FILE_HIDDEN";
                    foreach (string key in IconDic.Keys)
                    {
                        // Keys are matched as a dotted suffix, so "report.xml" picks "xml". The
                        // first match ends the search.
                        if (FullPath.EndsWith("." + key))
                        {
                            // An excluded non-logical file with a known extension and a path
                            // gets the hidden icon.
                            de = IsInProject ? key : IsLogical ? (FullPath == "" ? IconFileLogicalMissing : IconFileHidden) : FullPath == "" ? IconFileMissing : IconFileHidden;
                            break;
                        }

                    }

                    return IconDic[de];
                }
                // Without a path, project state is ignored and only CheckAccess() chooses between
                // the default and hidden icons.
                return CheckAccess() ? IconDic[IconFileDefault] : IconDic[IconFileHidden];

            }
        }
    }
}
