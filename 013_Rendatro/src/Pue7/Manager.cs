/*
 * Holds the scales' data folder and the collection of scales kept under it, maps table identifiers
 * to their column layouts, and passes progress and import-error notices on to subscribers. Static
 * fields are initialised in the order they are written, so StartupPath is set before Scales uses
 * it to build the path of its subfolder. Code elsewhere in the assembly reports through OnProgress
 * and OnImportError, which forward to the public events.
 */
using System;
using System.Data.Common;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Devices.Database;

namespace Rendatro.Pue7
{
	public static class Manager
	{
		public const string SCALES_DIRECTORY_NAME = "PUE7_SCALES";
		
		/// <summary>
		/// Folder of the scales' data: the "Pue7StartupPath" setting of the program's .config file
		/// (environment variables such as %TEMP% are expanded), else the program's own folder.
		/// </summary>
		public static readonly string StartupPath = Environment.ExpandEnvironmentVariables(
			System.Configuration.ConfigurationManager.AppSettings["Pue7StartupPath"] ?? System.Windows.Forms.Application.StartupPath);
		
		/// <summary>
		/// Relies on StartupPath already holding its value, so this field must stay below it;
		/// otherwise Path.Combine would receive null and throw.
		/// </summary>
		public static readonly ScaleCollection Scales = new ScaleCollection(Path.Combine(StartupPath, SCALES_DIRECTORY_NAME));
		
		/// <summary>
		/// Each listed table identifier maps to the record type whose sequential layout describes
		/// that table's columns.
		/// </summary>
		public static SequentialItem[] GetColumnInfo(TablesForRead tableID)
		{
			switch (tableID)
			{
				case TablesForRead.Weights: return Utils.GetSequentialInfo<WeightRecord>();
				case TablesForRead.KTP_Controls: return Utils.GetSequentialInfo<KTPControlRecord>();
				case TablesForRead.KTP_Average_Tares: return Utils.GetSequentialInfo<KTPAverageTaresRecord>();
				case TablesForRead.Goods: return Utils.GetSequentialInfo<GoodsRecord>();
				case TablesForRead.Operators: return Utils.GetSequentialInfo<OperatorRecord>();
				case TablesForRead.Labels: return Utils.GetSequentialInfo<LabelRecord>();
				case TablesForRead.Packages: return Utils.GetSequentialInfo<PackageRecord>();
				case TablesForRead.Contractors: return Utils.GetSequentialInfo<ContractorRecord>();
				case TablesForRead.StockRooms: return Utils.GetSequentialInfo<StockroomRecord>();
				case TablesForRead.AdditionalVariables: return Utils.GetSequentialInfo<AdditionalVariableRecord>();
				case TablesForRead.RecipeReports: return Utils.GetSequentialInfo<RecipeReportRecord>();
				case TablesForRead.Recipes: return Utils.GetSequentialInfo<RecipeRecord>();
				case TablesForRead.Receptury: return Utils.GetSequentialInfo<RecepturaProstaRecord>();
				case TablesForRead.RecepturowanieReports: return Utils.GetSequentialInfo<RaportRecepturytRecord>();
				case TablesForRead.CarReports: return Utils.GetSequentialInfo<CarReportRecord>();
				case TablesForRead.Cars: return Utils.GetSequentialInfo<CarRecord>();
				case TablesForRead.Category: return Utils.GetSequentialInfo<CategoryRecord>();
				case TablesForRead.CustomImages: return Utils.GetSequentialInfo<CustomImageRecord>();
			}
			// Any TablesForRead value not listed above, such as a numeric value with no case,
			// falls through to here, so callers must handle a null result.
			return null;
		}
		
		/// <summary>Returns definition of columns for given table.</summary>
		/// <param name="tableName">Name of table.</param>
		public static SequentialItem[] GetColumnInfo(string tableName)
		{
			// Enum.Parse matches names case-sensitively and throws ArgumentException for an
			// unknown name. For example, "Goods" gives the layout of GoodsRecord, while "goods"
			// throws.
			return GetColumnInfo((TablesForRead)Enum.Parse(typeof(TablesForRead), tableName));
		}
		
		public static event EventHandler<ProgressEventArgs> Progress;
		
		public static event EventHandler<ImportErrorEventArgs> ImportError;
		
		internal static void OnProgress(object sender, ProgressEventArgs progress)
		{
			// The event is raised only when it has at least one subscriber, and the sender is
			// passed on unchanged.
			if(Progress != null) Progress(sender, progress);
		}
		
		internal static void OnImportError(object sender, ImportErrorEventArgs error)
		{
			if(ImportError != null) ImportError(sender, error);
		}
	}
}
