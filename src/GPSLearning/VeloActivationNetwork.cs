/*
 * Activation network that also records how its inputs are built and normalized and how its output
 * scales.
 */
using System;

using AForge.Neuro;

namespace GPSLearning;

[Serializable]
public class VeloActivationNetwork : ActivationNetwork
{
    public InputVectorType InputVectorType;
    public bool NormalizeInputVector;
    public double OutputScaleFactor;

    public VeloActivationNetwork(double[][][] weights) : base(weights)
    {
    }
}
