/*
 * Declares callback signatures that identify windows, views, drawings and entities by integer
 * handles.
 */
using System;
using System.Runtime.CompilerServices;

public delegate void F_PAINT(int hLcWnd, int hView, int Mode, IntPtr hDC, int Left, int Top, int Right, int Bottom);
public delegate void F_PROPCHANGED(int hDrw, int idProp, int hObj);
public delegate void F_REGEN(int hDrw, int hView, int Percent);
public delegate void F_SELECTION(int hDrw, int hBlock, bool bSelect, int nEnts, int hEnt, int nTotal);
public delegate void F_SELECTVIEW(int hLcWnd, int hView);
/// <summary>
/// Coordinates are doubles ordered Left, Bottom, Right, Top, unlike the integer Left, Top, Right,
/// Bottom order of the paint callback.
/// </summary>
public delegate void F_ZOOM(int hLcWnd, double Left, double Bottom, double Right, double Top, double PixelSize);
