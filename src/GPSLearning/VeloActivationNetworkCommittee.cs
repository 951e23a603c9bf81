/*
 * Holds several networks that share one input layout and answers with the mean of their first
 * outputs; Load rebuilds a whole committee from a binary-serialized file.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

using AForge.Neuro;

namespace GPSLearning;

[Serializable]
public class VeloActivationNetworkCommittee
{
    public Network[] Networks;
    public InputVectorType InputVectorType;
    public bool NormalizeInputVector;
    public double OutputScaleFactor;

    /// <summary>
    /// An empty Networks array makes Average throw.
    /// </summary>
    public double Compute(double[] input) => Networks.Average(network => network.Compute(input)[0]);

    public static VeloActivationNetworkCommittee Load(string fileName)
    {
        using (FileStream stream = File.OpenRead(fileName))
            return (VeloActivationNetworkCommittee)new BinaryFormatter().Deserialize(stream);
    }
}
