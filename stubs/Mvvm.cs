// Stand-in for the game's MVVM core, handing on to the MvvmLightLibsStd10 package, and for its navigation.
using System;

namespace Torrarex.Win10.Core.Mvvm
{
    public class ViewModelBase : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Raises the change notice for the given name, whichever property is being set.
        /// </summary>
        public void RaisePropertyChangedExplicit(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }
    }
}

namespace Torrarex.Win10.Core.Mvvm.Commands
{
    public class RelayCommand : GalaSoft.MvvmLight.Command.RelayCommand
    {
        public RelayCommand(Action execute) : base(execute)
        {
        }
    }
}

namespace Torrarex.Win10.Core.Navigation
{
    /// <summary>
    /// Stand-in for the game's page navigation; the awards library only holds a field of it.
    /// </summary>
    public interface INavigationManager
    {
    }
}
