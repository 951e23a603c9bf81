/*
 * Estimates the cost of one grid step with a network committee loaded once from a file on first
 * use of the class. The destination point is classified, ruled-out terrain gets the fixed cost
 * 9999, and otherwise slope features feed the committee, whose scaled output divides the step
 * distance.
 */
using System;

using Grid;
using GPSLearning;
using AForge.Neuro;

namespace ANNVelocityModel
{
    public static class ANNCommitteeVelocityModel
    {
        private static readonly VeloActivationNetworkCommittee _annCommittee = VeloActivationNetworkCommittee.Load("ANNCommittee.bin");

        public static double ANNCommittee_StepCost(double h0, MapPoint mf0, double slope0_2, double h1, MapPoint mf1, double slope1_2, double distance)
        {
            ClassifiedMapPointFeatures cmf1 = new ClassifiedMapPointFeatures(mf1);

            if (cmf1.Passable == Grid.Passable.Impossible) return 9999;
            if ((cmf1.Passable == Grid.Passable.Benign) && (cmf1.Paths == Grid.Paths.Unimproved)) return 9999;

            double slope = (h1 - h0) / distance; // m m-1
            double slopeA = System.Math.Sqrt(slope0_2);
            double slopeB = System.Math.Sqrt(slope1_2);
            // For slope0_2=0.04 and slope1_2=0.16, this averages 0.2 and 0.4 to 0.3.
            double slopeAvg = (slopeA + slopeB) / 2;

            double[] input = TrainingSet.CreateInputVector(cmf1, slope, slopeAvg, _annCommittee.InputVectorType, _annCommittee.NormalizeInputVector);
            double output = _annCommittee.Compute(input) * _annCommittee.OutputScaleFactor;
            return distance / output;
        }
    }
}
