/*
 * Stores a design height, width and label behind internal get and set methods rather than
 * properties. Nothing raises change notification, so binding cannot observe these values even
 * though the class derives from an observable base.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DesignRegionItem : MyVideoIndex.UtilityLibrary.Base.ObservableObject_Base
    {
        /// <summary>
        /// The fields start at 0, 0 and null until set.
        /// </summary>
        public DesignRegionItem() { }

        private double _myDesignHeight;
        internal double GetHeight()
        {
            return _myDesignHeight;
        }

        internal void SetHeight(double value)
        {
            _myDesignHeight = value;
        }


        private double _myDesignWidth;
        internal double GetWidth()
        {
            return _myDesignWidth;
        }

        internal void SetWidth(double value)
        {
            _myDesignWidth = value;
        }

        private string _designName;
        internal string GetLabel()
        {
            return _designName;
        }

        internal void SetLabel(string value)
        {
            _designName = value;
        }
    }
}
