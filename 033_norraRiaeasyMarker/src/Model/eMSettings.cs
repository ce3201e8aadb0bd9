/*
 * Enums shared by the model settings: overlay flags, camera status codes, camera orientation,
 * marker search direction, and the path-mapping interface that ModuleContext implements.
 */
using System;

namespace norraRia.easyMarker.Model
{
    /// <summary>
    /// Each value is a separate bit, so values can be combined. The context default is Marker |
    /// CalibrationInfo, which is 0x9.
    /// </summary>
    [Flags]
    public enum DrawObject
    {
        None = 0x0,
        Marker = 0x1,
        Circles = 0x2,
        Lines = 0x4,
        CalibrationInfo = 0x8,
        CenterMarker = 0x10,

        DiagnosticsData = 0x20,
    }

    public enum eMCameraStatus
    {
        Unknown = 0,
        Success = 1,
        ConnectionError = 2,
        UnsupportedInterfaceError = 3,
        GeneralError = 4,
        InitializationError = 5,
    }

    public enum CameraOrientationMode
    {
        AlongOX = 0,
        AlongOY = 1,
        AlongNegativeOX = 2,
        AlongNegativeOY = 3,
    }


    public enum FindMarkerDir
    {
        CCW = 0,
        CW = 1
    }

    public interface IFileSystemContext
    {
        String MapPath(string relativePath);
    }
}
