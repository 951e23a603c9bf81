// Stand-in for AForge.Neuro, which is not served here: only what this project calls.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace AForge.Neuro;

[Serializable]
public abstract class Network
{
    // By layer and sigmoid neuron; a neuron's last weight is its bias.
    protected double[][][] weights;

    public double[] Compute(double[] input)
    {
        foreach (double[][] layer in weights)
            input = layer.Select(w => 1 / (1 + Math.Exp(-w.Zip(input, (a, x) => a * x).Sum() - w[input.Length]))).ToArray();
        return input;
    }

    public static Network Load(string fileName)
    {
        using (FileStream stream = File.OpenRead(fileName))
            return (Network)new BinaryFormatter().Deserialize(stream);
    }
}

[Serializable]
public class ActivationNetwork : Network
{
    public ActivationNetwork(double[][][] weights)
    {
        this.weights = weights;
    }
}
