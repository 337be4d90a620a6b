/*
 * Handler type taking a sender and OnlineVideoHasChangedEventArgs.
 */
namespace MyVideoIndex.ViewModel {
    public delegate void OnlineVideoHasChangedEventHandler(object sender, OnlineVideoHasChangedEventArgs e);
}
