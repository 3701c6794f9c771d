/* Stand-in for user32.dll's GetDC, which Mono lacks: returns the GDI+ graphics of a 1 x 1
   bitmap, which Mono's Graphics.FromHdc accepts, so the program can read the screen DPI. */
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
extern int GdipGetImageGraphicsContext(void *image, void **graphics);

void *GetDC(void *hwnd)
{
    void *bitmap = 0, *graphics = 0;
    (void)hwnd;
    if (GdipCreateBitmapFromScan0(1, 1, 0, 0x0026200A /* PixelFormat32bppARGB */, 0, &bitmap) != 0)
        return 0;
    GdipGetImageGraphicsContext(bitmap, &graphics);
    return graphics;
}
