/* Stand-in for the native norraRia.easyMarker.OpenCVUSBNative.dll (USB camera capture, not in the
   tree): one camera at index 0 that delivers a plain mid-grey RGB image of the requested size. */
#include <stdlib.h>
#include <string.h>

typedef struct { int width, height, stride, channels; unsigned char *data; } RawImageInfo;

static RawImageInfo image;

int InitCameraCapture(int width, int height, int cameraIndex)
{
    if (cameraIndex != 0 || width <= 0 || height <= 0)
        return -1;
    free(image.data);
    image.width = width;
    image.height = height;
    image.channels = 3;
    image.stride = width * 3;
    image.data = malloc((size_t)image.stride * height);
    memset(image.data, 128, (size_t)image.stride * height);
    return 1;
}

int ReleaseCameraCapture(void)
{
    free(image.data);
    memset(&image, 0, sizeof image);
    return 1;
}

int UpdateCurrentCameraImage(void)
{
    return image.data ? 1 : -1;
}

int GetCurrentCameraImage(RawImageInfo *imgInfo)
{
    if (!image.data)
        return -1;
    *imgInfo = image;
    return 1;
}
