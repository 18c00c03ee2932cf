/*
 * Holds a tile's name and a busy flag that starts as true.
 */
using Telerik.Windows.Controls;

namespace Tickets
{
    public class MyItem : ViewModelBase
    {
        public string Name { get; set; }
        private bool isBusy = true;

        public bool IsBusy
        {
            get { return this.isBusy; }
            set
            {
                // The change notice is raised only on a real change, so setting the same value
                // does nothing.
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged("IsBusy");
                }
            }
        }
    }
}
