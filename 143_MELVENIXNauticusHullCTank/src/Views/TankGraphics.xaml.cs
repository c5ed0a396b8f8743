/*
 * Code-behind for a graphics control where the user drags two marker shapes, one in a profile view
 * and one in a cross-section view. A mouse press updates the view model and records the start
 * position when the press lands on a Path tagged for one of the markers. Each move then sends the
 * change since the last position to the view model, and a release clears both start positions. The
 * Y change is negated because screen Y grows downward.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;

using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    /// <summary> Interaction logic for TankGraphics.xaml </summary>
    public partial class TankGraphics: UserControl
    {
        public TankGraphics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last mouse positions while a marker is dragged; null means no drag is active, and the
        /// profile drag takes priority in the move handler.
        /// </summary>
        Point? _lastPtProfile = null;
        Point? _lastPtCrSec = null;

        private void grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            var vm = this.DataContext as TankGraphicsVM;
            if(vm != null)
            {
                vm.Update();

                // Gives the marker a starting position at the origin if the view model has none
                // yet, so later moves have a point to shift.
                if (!vm.RedDotPos.HasValue)
                    vm.RedDotPos = new Point3D(0, 0, 0);
            }

            // Only a press whose source is a Path with one of the two marker tags starts a drag; a
            // press anywhere else leaves both positions null.
            if (e.Source is Path path)
            {
                if (path.Tag is string tg)
                {
                    if (tg == "GrProfRedDot")
                    {
                        _lastPtProfile = Mouse.GetPosition(this);
                    }
                    else if (tg == "GrXSectRedDot")
                    {
                        _lastPtCrSec = Mouse.GetPosition(this);
                    }
                }
            }

        }
        private void grid_MouseMove(object sender, MouseEventArgs e)
        {
            var vm = this.DataContext as TankGraphicsVM;
            if (vm != null)
            {
                if (_lastPtProfile.HasValue)
                {
                    var pt = Mouse.GetPosition(this);
                    // For example, a last point of (100, 50) and a current point of (104, 47) give
                    // a delta of (4, -3), so the marker moves by 4 and 3.
                    var delta = pt - _lastPtProfile;

                    vm.MoveRedDotProfile(delta.Value.X, -delta.Value.Y);
                    // Storing the current point makes the next move send only the further change,
                    // not the total since the press.
                    _lastPtProfile = pt;
                }
                else if (_lastPtCrSec.HasValue)
                {
                    var pt2 = Mouse.GetPosition(this);
                    var delta = pt2 - _lastPtCrSec;

                    vm.MoveRedDotCrSec(delta.Value.X, -delta.Value.Y);
                    _lastPtCrSec = pt2;
                }
            }
        }

        private void grid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            _lastPtProfile = _lastPtCrSec = null;
        }

        private void Path_MouseEnter(object sender, MouseEventArgs e)
        {
            // OverrideCursor applies to the whole application until the leave handler resets it to
            // null.
            Mouse.OverrideCursor = Cursors.Hand;
        }

        private void Path_MouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.OverrideCursor = null;
        }
    }
}
