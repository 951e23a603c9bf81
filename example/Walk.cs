#:project ../src/ANNVelocityModel.csproj
// 20 m steps on a hillside: up a road, onto rough ground, onto a cliff.
using Grid;
using static ANNVelocityModel.ANNVelocityModel;
using static ANNVelocityModel.ANNCommitteeVelocityModel;

MapPoint road = new MapPoint { Passable = Passable.Benign, Paths = Paths.Improved };
foreach (var (h1, to) in new[] { (2.0, road), (0, new MapPoint { Passable = Passable.Difficult }), (0, new MapPoint()) })
    System.Console.WriteLine($"{to.Passable}: ANN {ANN_StepCost(0, road, 0.01, h1, to, 0.01, 20):F2} s, committee {ANNCommittee_StepCost(0, road, 0.01, h1, to, 0.01, 20):F2} s");
