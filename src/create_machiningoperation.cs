/*
 * Adds machining operations and layers to the active CamBam document. Drill and engrave operations
 * each target one primitive id with the given tool, zero stock surface and target depth, and no
 * optimisation, and are inserted through the main UI. MakeNewLayer creates a layer under a name
 * not yet in use. The static view and file are captured when the class is first used and refreshed
 * only by MakeNewLayer.
 */
namespace Semitone
{
    using System;
    using CamBam.CAM;
    using CamBam.UI;
    using CamBam.Values;

    //Create new Machine Operation
    internal class CreateMOp
    {
        static ICADView view = CamBamUI.MainUI.ActiveView;
        static CamBam.CAD.CADFile myfile = view.CADFile;

        /// <summary>
        /// The custom script is a G81 drilling canned-cycle template whose $ tokens stand for
        /// per-hole values.
        /// </summary>
        public void CreateDrillMachiningOperation(string name, int id, int toolnum)
        {
            //Create Machining Operation
            MOPDrill mOPDrill = new MOPDrill
            {
                PrimitiveIds = new int[] { id },
                Name = name,
                CustomScript = new CBValue<string>("G81 X$x Y$y Z$h R$r F$f"),
                ToolNumber = new CBValue<int>(toolnum),
                DrillingMethod = new CBValue<DrillingMethods>(DrillingMethods.CustomScript),
                StockSurface = new CBValue<double>(0.0),
                TargetDepth = new CBValue<double>(0.0),
                OptimisationMode = new CBValue<OptimisationModes>(OptimisationModes.None)
            };
            CamBamUI.MainUI.InsertMOP(mOPDrill);
        }
        public void CreateEngraveMachiningOperation(string name, int id, int toolnum)
        {
            //Create Machining Operation
            MOPEngrave mOPEngrave = new MOPEngrave
            {
                PrimitiveIds = new int[] { id },
                Name = name,
                ToolNumber = new CBValue<int>(toolnum),
                StockSurface = new CBValue<double>(0.0),
                TargetDepth = new CBValue<double>(0.0),
                DepthIncrement = new CBValue<double>(0.0),
                OptimisationMode = new CBValue<OptimisationModes>(OptimisationModes.None)
            };
            CamBamUI.MainUI.InsertMOP(mOPEngrave);
        }

        //Make new Layer
        public String MakeNewLayer(String DesiredName, ref CamBam.CAD.Layer NewLayer)
        {
            String name = DesiredName;
            Int32 num = 1;
            view = CamBamUI.MainUI.ActiveView;
            myfile = view.CADFile;

            // Suffixes are always added to DesiredName itself: if Holes and Holes_1 exist, the
            // name becomes Holes_2.
            while (myfile.HasLayer(name))
            {
                name = DesiredName + "_" + num.ToString();
                num++;
            }

            // The layer goes back through the ref parameter, and the returned name can differ from
            // DesiredName.
            NewLayer = myfile.CreateLayer(name);
            return name;
        }
    }
}
