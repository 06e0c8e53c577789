using RalraTra.CompoundStructureExtensions.Classes;
using RalraTra.CompoundStructureExtensions.Utilities;
using RalraTra.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Host {
	/// <summary>
	/// Finds which host build-up layer a framing part belongs to, honouring the configured stacking
	/// order; returns null when none matches.
	/// </summary>
	public static class FramingPartUtils {
		public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost) => GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);

		public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part) {
			try {
				var layersWithParts = frameHost.ParentHost.GetAllLayers().BindLayersWithParts(new List<Part> { part }, frameHost.Fv.BottomToTop);
				if (layersWithParts != null && layersWithParts.Any()) {
					// Takes the first layer bound to at least one part; if none has a part, Find
					// yields null and the access throws, caught below.
					return layersWithParts.Find(x => x.Item2.Any()).Item1;
				}
			} catch { }
			return null;
		}
	}
}
