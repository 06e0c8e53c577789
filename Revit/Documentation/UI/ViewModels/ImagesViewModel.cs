/*
 * Builds the images menu in the same shape as AssemblyViewsViewModel: six TaskActions, yielded
 * lazily, map to handlers that start rebar image, QR barcode and image-location commands. The
 * rebar image commands get the SmartAssemblies settings path from the injector, while the QR
 * barcode command gets the SortMark path. RebarImageConfiguration uses StartExecute with no path,
 * and ImagesSaveLocation gets its command from a static factory. A static _disposed flag, shared
 * by all instances, is set from ignoreDispose on construction and set to true by Dispose.
 */
using Autodesk.Revit.UI;
using RalraTra.Revit.Documentation.Commands;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.Documentation.Menu;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.SmartAssemblies.Commands.Rebar;
using RalraTra.Revit.SortMark.Commands;
using RalraTra.Wpf.Controls;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using Ac.Mui;
using System;
using System.Collections.Generic;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
	/// <summary>
	/// Implements the menu through CreateTaskActions. Dispose only flips the shared static flag and
	/// releases nothing.
	/// </summary>
	internal class ImagesViewModel : IMovableMenuViewMainVM, IDisposable
	{
		private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

		/// <summary>
		/// Static and shared by every ImagesViewModel instance, but separate from
		/// AssemblyViewsViewModel's flag. It is true until an instance is constructed with
		/// ignoreDispose false.
		/// </summary>
		private static bool _disposed = true;

		public string Title
		{
			get;
			set;
		}

		/// <summary>
		/// Reports the shared flag. A constructor call with ignoreDispose true leaves the type
		/// reporting disposed.
		/// </summary>
		public static bool Disposed => _disposed;

		public ImagesViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			// CRLF pairs are removed so the title fits on one line; a lone \n is kept.
			Title = Localization.GetString("cImagesMainView").Replace("\r\n", "");
			// Unlike AssemblyViewsViewModel, no Preload object is created here.
			_disposed = ignoreDispose;
		}

		public void Dispose()
		{
			_disposed = true;
		}

		/// <summary>
		/// Lazily yields six actions, each enumeration building new ones. The group strings run "0"
		/// for the four rebar image actions, "1" for the QR barcode action and "2" for the save
		/// location. All icons are size "32" except the last, which is "16".
		/// </summary>
		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			// Each delegate calls an instance method, so the injector is read when the action
			// runs, not when it is built.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				CreateRebarImages(uiApp);
			}, Localization.GetString("CreateRebarImages"), "0", new CustomTooltip(Localization.GetString("CreateRebarImages"), Localization.GetString("CreateRebarImagesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/1._Create_Rebar_Images32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				RebarImageConfiguration(uiApp);
			}, Localization.GetString("RebarImageConfiguration"), "0", new CustomTooltip(Localization.GetString("RebarImageConfiguration"), Localization.GetString("RebarImageConfigurationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/2._Rebar_Image_Configuration32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				RebarImagesForSelected(uiApp);
			}, Localization.GetString("RebarImagesForSelected"), "0", new CustomTooltip(Localization.GetString("RebarImagesForSelected"), Localization.GetString("RebarImagesForSelectedTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/3._Rebar_Images_For_Selected32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				RebarImagesByHost(uiApp);
			}, Localization.GetString("RebarImagesByHost"), "0", new CustomTooltip(Localization.GetString("RebarImagesByHost"), Localization.GetString("RebarImagesByHostTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/4._Rebar_Images_By_Host32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				QRBarcodeGenerator(uiApp);
			}, Localization.GetString("QRBarcodeGenerator"), "1", new CustomTooltip(Localization.GetString("QRBarcodeGenerator"), Localization.GetString("QRBarcodeGeneratorTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/5._QD-Barcode_Generator32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				ImagesSaveLocation(uiApp);
			}, Localization.GetString("ImagesSaveLocation"), "2", new CustomTooltip(Localization.GetString("ImagesSaveLocation"), Localization.GetString("ImagesSaveLocationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/6Images/6._Images_Save_Location16.png", "16");
		}

		public void CreateRebarImages(UIApplication uiApp)
		{
			Result result = new cGenerateProjectRebarImages().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void RebarImageConfiguration(UIApplication uiApp)
		{
			// Started through StartExecute with the application alone; no settings path is passed.
			new cRebarImageConfiguration().StartExecute(uiApp);
		}

		public void RebarImagesForSelected(UIApplication uiApp)
		{
			Result result = new cGenerateSelectedRebarImage().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void RebarImagesByHost(UIApplication uiApp)
		{
			Result result = new cGenerateHostRebarImages().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void QRBarcodeGenerator(UIApplication uiApp)
		{
			// The only handler here that passes the SortMark settings path instead of the
			// SmartAssemblies one.
			Result result = new cQrBarcodeGenerator().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
		}

		public void ImagesSaveLocation(UIApplication uiApp)
		{
			// The command comes from the static ConfigureImagesPaths call and is started with the
			// application alone. Its Result stays inside this method, as in the other handlers.
			Result result = cImagesConfigurationFilesLocation.ConfigureImagesPaths().Start(uiApp);
		}
	}
}
