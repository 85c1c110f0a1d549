// Stand-in for CamBam's machining operations and tools (CamBam can't be had here): only the members that Semitone calls.
namespace CamBam.Values
{
    public class CBValue<T>
    {
        public T Value;
        public CBValue(T value) { Value = value; }
    }
}

namespace CamBam.CAM
{
    using CamBam.Values;

    public enum DrillingMethods { CustomScript }

    public enum OptimisationModes { None }

    public enum ToolProfiles { EndMill, Vcutter }

    public abstract class MachineOp
    {
        public string Name;
        public int[] PrimitiveIds;
        public CBValue<int> ToolNumber;
        public CBValue<double> StockSurface, TargetDepth;
        public CBValue<OptimisationModes> OptimisationMode;
    }

    public class MOPDrill : MachineOp
    {
        public CBValue<string> CustomScript;
        public CBValue<DrillingMethods> DrillingMethod;
    }

    public class MOPEngrave : MachineOp
    {
        public CBValue<double> DepthIncrement;
    }
}

namespace CamBam.Library
{
    using System.Collections.Generic;
    using CamBam.CAM;

    public class ToolDefinition
    {
        public int Index;
        public string DisplayName;
        public ToolProfiles ToolProfile;
        public double VeeAngle;
    }

    public class ToolLibrary : List<ToolDefinition>
    {
        public static ToolLibrary Active;
        public string Name;

        public void SetActive()
        {
            Active = this;
        }
    }

    public class ToolLibraries : List<ToolLibrary>
    {
        public ToolLibrary Find(string name)
        {
            return Find(l => l.Name == name);
        }
    }
}

namespace CamBam
{
    using CamBam.Library;

    public class CamBamConfig
    {
        public static CamBamConfig Defaults = new CamBamConfig();
        public ToolLibraries ToolLibraries = new ToolLibraries();
    }
}
