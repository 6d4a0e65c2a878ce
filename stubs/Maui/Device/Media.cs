// Stand-in for Microsoft.Maui.Media: the camera and the gallery both hand back the image file that
// Device:PhotoFile names, or null (the user backed out) when it is unset.
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.Media;

public interface IMediaPicker
{
    Task<FileResult?> CapturePhotoAsync();
    Task<FileResult?> PickPhotoAsync();
}

public static class MediaPicker
{
    public static IMediaPicker Default { get; } = new FileMediaPicker();

    private sealed class FileMediaPicker : IMediaPicker
    {
        private static Task<FileResult?> Photo()
        {
            var path = DeviceSettings.Get("PhotoFile");
            return Task.FromResult(string.IsNullOrEmpty(path) ? null : new FileResult(path));
        }

        public Task<FileResult?> CapturePhotoAsync() => Photo();

        public Task<FileResult?> PickPhotoAsync() => Photo();
    }
}
