/*
 * Builds the assembly-views menu. CreateTaskActions yields one TaskAction per command, pairing a
 * handler with a localized label, a group string, a tooltip, a pack URI icon and a size string.
 * Most handlers create a command object and call Start with the injector's SmartAssemblies
 * settings path. AssembliesConfiguration and Disassemble call StartExecute with the application
 * alone. ManageAssemblies opens an async view through MyOpenAsyncView. A static _disposed flag,
 * shared by all instances, marks whether a view model is live: the constructor sets it from
 * ignoreDispose and Dispose sets it to true.
 */
using Autodesk.Revit.UI;
using RalraTra.Revit.Documentation.Commands;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingDimensioning.Plugin.Starts;
using RalraTra.Revit.SmartAssemblies.Commands;
using RalraTra.Wpf.Controls;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using Ac.Mui;
using System;
using System.Collections.Generic;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
	/// <summary>
	/// Implements IMovableMenuViewMainVM through CreateTaskActions and IDisposable through a
	/// Dispose that only flips the shared static flag.
	/// </summary>
	internal class AssemblyViewsViewModel : IMovableMenuViewMainVM, IDisposable
	{
		/// <summary>
		/// Source of the settings path handed to each command's Start call in this class. The
		/// constructor stores it without a null check, so a null injector surfaces only when a
		/// Start-based handler runs.
		/// </summary>
		private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

		/// <summary>
		/// Static, so one flag is shared by every instance of this class. It is true before any
		/// instance exists, and the latest constructor or Dispose call decides its value.
		/// </summary>
		private static bool _disposed = true;

		/// <summary>
		/// The constructor leaves this null. It must be assigned before the ManageAssemblies action
		/// runs, because ManageAssemblies calls Start on it.
		/// </summary>
		public OpenAsyncCollapsableSubView MyOpenAsyncView
		{
			get;
			set;
		}

		/// <summary>
		/// Set once in the constructor from localized text; nothing in this class changes it
		/// afterwards.
		/// </summary>
		public string Title
		{
			get;
			set;
		}

		/// <summary>
		/// Reads the shared flag. Passing ignoreDispose true to the constructor sets it to true, so
		/// an instance built that way does not count as live here.
		/// </summary>
		public static bool Disposed => _disposed;

		public AssemblyViewsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
		{
			_framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
			// Localized titles may contain CRLF breaks, which are removed so the title shows on
			// one line. For example, "Assembly\r\nViews" becomes "AssemblyViews". Only the exact
			// \r\n pair is removed; a lone \n stays.
			Title = Localization.GetString("cAssemblyViewsMainView").Replace("\r\n", "");
			_disposed = ignoreDispose;
			// The Preload object is created and no reference is kept, so any effect comes from its
			// constructor alone.
			new Preload();
		}

		/// <summary>
		/// Releases nothing and leaves the injector as it is; it only sets the shared flag.
		/// Disposing any one instance marks the whole type as disposed, even while another instance
		/// is in use.
		/// </summary>
		public void Dispose()
		{
			_disposed = true;
		}

		/// <summary>
		/// As an iterator, this builds nothing until the caller enumerates it. Each enumeration
		/// creates new TaskAction objects and reads the localized strings again. It yields eighteen
		/// actions in a fixed order: the first fourteen carry group "0" and the last four carry
		/// "1". The size string, "32" or "16", matches the suffix of the icon file.
		/// </summary>
		IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
		{
			// Each delegate calls an instance method, so every action holds a reference to this
			// view model. The injector and MyOpenAsyncView are read when the action is invoked,
			// not when it is created.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				CreateAssemblies(uiApp);
			}, Localization.GetString("CreateAssemblies"), "0", new CustomTooltip(Localization.GetString("CreateAssemblies"), Localization.GetString("CreateAssembliesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/1._Create_Assemblies32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				AssembliesConfiguration(uiApp);
			}, Localization.GetString("AssembliesConfiguration"), "0", new CustomTooltip(Localization.GetString("AssembliesConfiguration"), Localization.GetString("AssembliesConfigurationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/2._Assemblies_Configuration32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				UpdateAssemblies(uiApp);
			}, Localization.GetString("UpdateAssemblies"), "0", new CustomTooltip(Localization.GetString("UpdateAssemblies"), Localization.GetString("UpdateAssembliesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16");
			// This action reuses the UpdateAssemblies icon file with the same size.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				UpdateAssembliesPartially(uiApp);
			}, Localization.GetString("UpdateAssembliesPartially"), "0", new CustomTooltip(Localization.GetString("UpdateAssembliesPartially"), Localization.GetString("UpdateAssembliesPartiallyTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/3.Update_Assemblies16.png", "16");
			// Label key and handler say UpdateBySDC, but the command the handler starts is
			// cUpdateByDefaultConfiguration.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				UpdateBySDC(uiApp);
			}, Localization.GetString("UpdateBySDC"), "0", new CustomTooltip(Localization.GetString("UpdateBySDC"), Localization.GetString("UpdateBySDCTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/4._Update_by_Configuration16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				RecalculateAssemblies(uiApp);
			}, Localization.GetString("RecalculateAssemblies"), "0", new CustomTooltip(Localization.GetString("RecalculateAssemblies"), Localization.GetString("RecalculateAssembliesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/5._Recalcualte_Assemblies16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				AutoCreateAssemblies(uiApp);
			}, Localization.GetString("AutoCreateAssemblies"), "0", new CustomTooltip(Localization.GetString("AutoCreateAssemblies"), Localization.GetString("AutoCreateAssembliesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/6._Auto_Create_Assemblies16.png", "16");
			// Unlike its neighbours, this handler opens a view model through MyOpenAsyncView
			// instead of starting a command with a settings path.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				ManageAssemblies(uiApp);
			}, Localization.GetString("ManageAssemblies"), "0", new CustomTooltip(Localization.GetString("ManageAssemblies"), Localization.GetString("ManageAssembliesTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/7._Manage_Assemblies32.png", "32");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				ModifySDCByInstance(uiApp);
			}, Localization.GetString("ModifySDCByInstance"), "0", new CustomTooltip(Localization.GetString("ModifySDCByInstance"), Localization.GetString("ModifySDCByInstanceTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/8._Modify_Configuration_By_Instance16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				SaveSDCFromAssembly(uiApp);
			}, Localization.GetString("SaveSDCFromAssembly"), "0", new CustomTooltip(Localization.GetString("SaveSDCFromAssembly"), Localization.GetString("SaveSDCFromAssemblyTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/9._Save_Configuration_From_Assembly16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				EditConfiguration(uiApp);
			}, Localization.GetString("EditConfiguration"), "0", new CustomTooltip(Localization.GetString("EditConfiguration"), Localization.GetString("EditConfigurationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/10._Edit_Configuration16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				ChangeConfiguration(uiApp);
			}, Localization.GetString("ChangeConfiguration"), "0", new CustomTooltip(Localization.GetString("ChangeConfiguration"), Localization.GetString("ChangeConfigurationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/11._Change_Configuration16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				Disassemble(uiApp);
			}, Localization.GetString("Disassemble"), "0", new CustomTooltip(Localization.GetString("Disassemble"), Localization.GetString("DisassembleTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/12._Disasseble16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				OpenSheetForSelectedAssembly(uiApp);
			}, Localization.GetString("OpenSheetForSelectedAssembly"), "0", new CustomTooltip(Localization.GetString("OpenSheetForSelectedAssembly"), Localization.GetString("OpenSheetForSelectedAssemblyTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/13._Open_Sheet_For_Selected_Assembly16.png", "16");
			// From here on, the actions carry group "1". Their handler names reuse the
			// localization keys, including the leading c.
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				cTemplateProjectLocation(uiApp);
			}, Localization.GetString("cTemplateProjectLocation"), "1", new CustomTooltip(Localization.GetString("cTemplateProjectLocation"), Localization.GetString("cTemplateProjectLocationTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/14._Template_Project_Location16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				cTransferStandards(uiApp);
			}, Localization.GetString("cTransferStandards"), "1", new CustomTooltip(Localization.GetString("cTransferStandards"), Localization.GetString("cTransferStandardsTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/15._Transfer_Project_Standards_From_Template_Project16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				cTransferAnnotations(uiApp);
			}, Localization.GetString("cTransferAnnotations"), "1", new CustomTooltip(Localization.GetString("cTransferAnnotations"), Localization.GetString("cTransferAnnotationsTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/16._Transfer_Annotations16.png", "16");
			yield return new TaskAction(delegate(UIApplication uiApp)
			{
				cDynamicAssembliesUpdate(uiApp);
			}, Localization.GetString("cDynamicAssembliesUpdate"), "1", new CustomTooltip(Localization.GetString("cDynamicAssembliesUpdate"), Localization.GetString("cDynamicAssembliesUpdateTooltip")), "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/2AssemblyViews/17._Dynamic_Assemblies_Update16.png", "16");
		}

		/// <summary>
		/// The handler returns void, so the Result from Start goes no further than this method. The
		/// same holds for every other handler here that assigns result.
		/// </summary>
		public void CreateAssemblies(UIApplication uiApp)
		{
			Result result = new cCreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		/// <summary>
		/// Started through StartExecute with only the application. Unlike the Start-based handlers,
		/// it receives no settings path.
		/// </summary>
		public void AssembliesConfiguration(UIApplication uiApp)
		{
			new cAssembliesConfiguration().StartExecute(uiApp);
		}

		public void UpdateAssemblies(UIApplication uiApp)
		{
			Result result = new cUpdateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void UpdateAssembliesPartially(UIApplication uiApp)
		{
			Result result = new cUpdateAssembliesPartially().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void UpdateBySDC(UIApplication uiApp)
		{
			Result result = new cUpdateByDefaultConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void RecalculateAssemblies(UIApplication uiApp)
		{
			Result result = new cUpdateRecalculate().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void AutoCreateAssemblies(UIApplication uiApp)
		{
			Result result = new cAutoCreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		/// <summary>
		/// Opens the manage view only when ManageAssembliesAsyncVM reports itself disposed. While
		/// that view model is live, choosing the action again does nothing.
		/// </summary>
		public void ManageAssemblies(UIApplication uiApp)
		{
			if (ManageAssembliesAsyncVM.Disposed)
			{
				// A new view model is built for each opening, bound to the UIApplication passed to
				// this call.
				ManageAssembliesAsyncVM target = new ManageAssembliesAsyncVM(uiApp);
				Result result = MyOpenAsyncView.Start(uiApp, target);
			}
		}

		public void ModifySDCByInstance(UIApplication uiApp)
		{
			Result result = new cModifyByInstance().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void SaveSDCFromAssembly(UIApplication uiApp)
		{
			Result result = new cSaveConfigurationFromAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void EditConfiguration(UIApplication uiApp)
		{
			// The EditConfiguration action maps to the cOpenAssInstanceConfig command.
			Result result = new cOpenAssInstanceConfig().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void ChangeConfiguration(UIApplication uiApp)
		{
			// The ChangeConfiguration action maps to the cChangeWDCTo command.
			Result result = new cChangeWDCTo().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void Disassemble(UIApplication uiApp)
		{
			// Like AssembliesConfiguration, this uses StartExecute and takes no settings path.
			new cDisassemble().StartExecute(uiApp);
		}

		public void OpenSheetForSelectedAssembly(UIApplication uiApp)
		{
			Result result = new cOpenAssemblySheetView().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void cTemplateProjectLocation(UIApplication uiApp)
		{
			Result result = new cRevitTemplateFilePathConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void cTransferStandards(UIApplication uiApp)
		{
			// The cTransferStandards action maps to the cTransferProjectStandarts command class.
			Result result = new cTransferProjectStandarts().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void cTransferAnnotations(UIApplication uiApp)
		{
			// The cTransferAnnotations action maps to cLoadAnnotationSymbols.
			Result result = new cLoadAnnotationSymbols().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}

		public void cDynamicAssembliesUpdate(UIApplication uiApp)
		{
			// The cDynamicAssembliesUpdate action maps to cShowToolConfig, which receives the same
			// SmartAssemblies settings path as the others.
			Result result = new cShowToolConfig().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath);
		}
	}
}
