/* Stand-in for the native norraRia.easyMarker.NativeProcessing.dll (image processing, not in the
   tree): only the memory storage calls that MarkerRecognizer makes. */
static int storages;

int InitMemStorage(void) { return ++storages; }

int ReleaseMemStorage(void) { return storages > 0 ? --storages : 0; }
