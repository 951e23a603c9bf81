/*
 * Turns a map cell's classified terrain and two slope values into the input vector a velocity
 * network expects, with or without the terrain part.
 */
using Grid;

namespace GPSLearning;

public enum InputVectorType { Slope, SlopeAndTerrain }

public static class TrainingSet
{
    public static double[] CreateInputVector(ClassifiedMapPointFeatures cmf, double slope, double slopeAvg, InputVectorType inputVectorType, bool normalize)
    {
        if (inputVectorType == InputVectorType.Slope) return new double[] { slope, slopeAvg };

        // Paths are already 0 or 1.
        double passable = normalize ? (double)cmf.Passable / (double)Passable.Benign : (double)cmf.Passable;
        return new double[] { slope, slopeAvg, passable, (double)cmf.Paths };
    }
}
