/*
 * Updates a ridge's vertical framing through a ridge updater built once in the constructor, which
 * wraps a studs updater made from the same frame manager, frame boxes and block.
 */
using System;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.Studs;
using RalraTra.ElementUtils.StorageClasses;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class TopCrippleRidgeUpdater
    {
        private readonly TopCrippleRidgeUpdaterCustom _ridgeUpdater;
        private WallFramingManager _frameManager;

        public TopCrippleRidgeUpdater(WallFramingManager frameManager, FrameBoxes frameBoxes, PointAndElement bottomIntersectCustom, RidgeBlock ridgeBlock)
        {
            // The studs updater receives only ridgeBlock.Block, while the ridge updater receives
            // the whole ridgeBlock.
            _ridgeUpdater = new TopCrippleRidgeUpdaterCustom(new StudsUpdaterCustom(frameManager, frameBoxes, ridgeBlock.Block), frameManager, bottomIntersectCustom, ridgeBlock);
        }

        public void CreateUpdate(Ridge ridge, ProfileNode profileNode)
        {
            // Any exception from the vertical update is caught and discarded, so the caller
            // continues and gets no error.
            try
            {
                _ridgeUpdater.UpdateVertical(ridge);
            }
            catch (Exception)
            {
            }
        }
    }
}
