namespace eldaVel.pathOffset
{
    /// <summary>
    /// How a run of the tool path is offset: to the left or right of an open path (G41/G42), or
    /// inward or outward of a closed contour. Unknown leaves the run as it is.
    /// </summary>
    public enum OffsetType { Unknown, Left, Right, InnerClosed, ExternalClosed }
}
