/*
 * Terrain classes for a grid cell; ClassifiedMapPointFeatures copies a point's two features into
 * read-only fields that later edits to the point don't reach.
 */
namespace Grid;

// The number grows with ease.
public enum Passable { Impossible, Difficult, Benign }

public enum Paths { Unimproved, Improved }

public class MapPoint
{
    public Passable Passable;
    public Paths Paths;
}

public class ClassifiedMapPointFeatures
{
    public readonly Passable Passable;
    public readonly Paths Paths;

    public ClassifiedMapPointFeatures(MapPoint mf)
    {
        Passable = mf.Passable;
        Paths = mf.Paths;
    }
}
