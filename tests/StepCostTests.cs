/*
 * Checks both step-cost models, the single network and the committee, through one shared helper,
 * and checks how the input-vector builder adds and normalizes terrain.
 */
using Grid;
using GPSLearning;
using Xunit;
using static Grid.Passable;
using static ANNVelocityModel.ANNVelocityModel;
using static ANNVelocityModel.ANNCommitteeVelocityModel;

public class StepCostTests
{
    private static MapPoint Point(Passable passable, Paths paths = Paths.Unimproved) => new MapPoint { Passable = passable, Paths = paths };

    /// <summary>
    /// Only h1 and distance vary here, and the same cell is passed as both map points.
    /// </summary>
    private static double Cost(bool committee, MapPoint to, double h1 = 0, double distance = 10) =>
        committee ? ANNCommittee_StepCost(0, to, 0, h1, to, 0, distance) : ANN_StepCost(0, to, 0, h1, to, 0, distance);

    [Theory, InlineData(false), InlineData(true)]
    public void StepCost_GrowsWithDistanceAndSlope(bool committee)
    {
        MapPoint road = Point(Benign, Paths.Improved);
        double flat = Cost(committee, road);
        Assert.InRange(flat, 0.001, 9998);
        // Doubling the distance must double the cost to nine decimals, so the cost grows linearly
        // with distance.
        Assert.Equal(2 * flat, Cost(committee, road, 0, 20), 9);
        Assert.True(Cost(committee, road, 1) > flat);
    }

    [Theory, InlineData(false), InlineData(true)]
    public void StepCost_Is9999OnBlockedGround(bool committee)
    {
        Assert.Equal(9999, Cost(committee, Point(Impossible)));
        // The test requires the 9999 blocked value even for benign ground when its path is
        // unimproved.
        Assert.Equal(9999, Cost(committee, Point(Benign)));
        Assert.True(Cost(committee, Point(Difficult)) < 9999);
    }

    [Fact]
    public void CreateInputVector_AddsTerrainWhereAskedAndNormalizes()
    {
        var cmf = new ClassifiedMapPointFeatures(Point(Difficult, Paths.Improved));
        double[] Input(InputVectorType type, bool normalize) => TrainingSet.CreateInputVector(cmf, -1, 2, type, normalize);
        Assert.Equal(new double[] { -1, 2 }, Input(InputVectorType.Slope, true));
        Assert.Equal(new double[] { -1, 2, 1, 1 }, Input(InputVectorType.SlopeAndTerrain, false));
        // Normalizing halves Difficult (1) to 0.5 and leaves Paths and both slopes as given.
        Assert.Equal(new double[] { -1, 2, 0.5, 1 }, Input(InputVectorType.SlopeAndTerrain, true));
    }
}
