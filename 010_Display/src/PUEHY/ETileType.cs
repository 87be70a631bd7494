namespace Display.PUEHY
{
    /// <summary>
    /// None is 0 and the default; TileResult is the last value, at 7.
    /// </summary>
    public enum ETileType : byte
    {
        None,
        TileAverage,
        TileErrorT1,
        TileError2T1,
        TileQn,
        TileErrorT1Plus,
        TileError2T1Plus,
        TileResult,
        /// <summary>Tile sizes PUEHY_DisplayElementsConfig names; new values after TileResult.</summary>
        MediumTile,
        WideTile,
        BigTile,
        MediumWallTile,
        SmallTile
    }
}
