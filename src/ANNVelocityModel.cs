/*
 * Computes the cost of one grid step from a single network loaded once from a file on first use of
 * the class. Only the destination point's class decides the early exits, and otherwise signed and
 * averaged slope feed the network.
 */
using System;

using Grid;
using GPSLearning;
using AForge.Neuro;

namespace ANNVelocityModel
{
    public static class ANNVelocityModel
    {
        private static readonly VeloActivationNetwork _ann = (VeloActivationNetwork)Network.Load("ANN.bin");

        public static double ANN_StepCost(double h0, MapPoint mf0, double slope0_2, double h1, MapPoint mf1, double slope1_2, double distance)
        {
            ClassifiedMapPointFeatures cmf1 = new ClassifiedMapPointFeatures(mf1);

            if (cmf1.Passable == Grid.Passable.Impossible) return 9999;
            if ((cmf1.Passable == Grid.Passable.Benign) && (cmf1.Paths == Grid.Paths.Unimproved)) return 9999;

            // Signed climb rate: rising 2 m over 20 m gives 0.1, and descending steps give
            // negative values.
            double slope = (h1 - h0) / distance; // m m-1
            double slopeA = System.Math.Sqrt(slope0_2);
            double slopeB = System.Math.Sqrt(slope1_2);
            double slopeAvg = (slopeA + slopeB) / 2;

            double[] input = TrainingSet.CreateInputVector(cmf1, slope, slopeAvg, _ann.InputVectorType, _ann.NormalizeInputVector);
            // Only the first output is read, and a larger scaled output makes the step cheaper.
            double output = _ann.Compute(input)[0] * _ann.OutputScaleFactor;
            return distance / output;
        }

    }
}
