using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel {
    public partial class WebYoutubeVideoGrid_UC_ViewModel
        : ObservableObject_Base {
    }
}
