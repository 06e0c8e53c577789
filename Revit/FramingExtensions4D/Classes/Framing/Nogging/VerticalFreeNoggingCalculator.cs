using System.Collections.Generic;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var res = new List<LineBeamAndSegmentUID>();
            // Any exception is swallowed and the caller gets an empty list, never null.
            try
            {
                TotalFrame mainFrame;

                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

                }
                // A null main frame, such as when no frame to align with is found, returns the
                // empty list.
                if (mainFrame != null)
                {
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo setts)
                    {
                        var settings = setts.Settings;
                        // Forces built-in-place openings into the collected lines of this call
                        // only; the user's choice on the manager's settings is put back after it.
                        var dontTakeBuildInPlace = settings.OpeningSettings.DontTakeBuildInPlace;
                        settings.OpeningSettings.DontTakeBuildInPlace = false;
                        try
                        {
                            res = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, settings, true);
                        }
                        finally
                        {
                            settings.OpeningSettings.DontTakeBuildInPlace = dontTakeBuildInPlace;
                        }
                    }

                }
            }
            catch
            {

            }

            return res;
        }
    }
}
