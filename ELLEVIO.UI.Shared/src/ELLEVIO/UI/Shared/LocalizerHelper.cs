/*
 * Installs this project's localizers for each DevExpress component family in one call and offers
 * an optional trace that collects strings still untranslated. Localizers pass the component name,
 * id and default text to WriteIdToTextFile. It writes only while TraceActive is set, merging the
 * line into TraceFile so the file stays sorted and free of case-insensitive duplicates.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.Utils.Localization;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraVerticalGrid.Localization;

namespace ELLEVIO.UI.Shared
{
	public static class LocalizerHelper
	{
		public static bool TraceActive { get; set; } = false;

		/// <summary>
		/// Path of the trace file; it starts empty, so it must be assigned before TraceActive is
		/// turned on.
		/// </summary>
		public static string TraceFile { get; set; } = string.Empty;

		public static void LoadLocalizers()
		{
			FilteringLocalizer.Active = new FilteringLocalizer();
			BarLocalizer.Active = new XtraBarsLocalizer();
			DocumentManagerLocalizer.Active = new XtraDocumentManagerLocalizer();
			Localizer.Active = new XtraEditorsLocalizer();
			FilterPanelLocalizer.Active = new XtraFilterPanelLocalizer();
			FilterUIElementLocalizer.Active = new XtraFilterUILocalizer();
			GridLocalizer.Active = new XtraGridLocalizer();
			NavBarLocalizer.Active = new XtraNavBarLocalizer();
			PivotGridLocalizer.Active = new XtraPivotGridLocalizer();
			PreviewLocalizer.Active = new XtraPrintingLocalizer();
			ReportLocalizer.Active = new XtraReportsLocalizer();
			SchedulerLocalizer.Active = new XtraSchedulerLocalizer();
			TreeListLocalizer.Active = new XtraTreeListLocalizer();
			VGridLocalizer.Active = new XtraVerticalGridLocalizer();
		}

		internal static void WriteIdToTextFile(string component, string id, string text)
		{
			if (TraceActive)
			{
				WriteIdToFile(TraceFile, component + " > " + id + " : " + text);
			}
		}

		/// <summary>
		/// Each call reads every existing line, and if the text is already present (ignoring case)
		/// it returns without writing. Otherwise it appends the text and rewrites the whole file
		/// sorted. Example: a file holding 'Grid &gt; A : x' that is given 'grid &gt; a : X' stays
		/// unchanged.
		/// </summary>
		static void WriteIdToFile(string path, string textToAdd)
		{
			IList<string> l = new List<string>();
			if (File.Exists(path))
			{
				using (StreamReader sr = new StreamReader(path))
				{
					while (true)
					{
						string line = sr.ReadLine();
						if (line == null) break;
						l.Add(line);
					}
					sr.Close();
				}
			}

			int cnt = l.Where(x => x.Equals(textToAdd, System.StringComparison.OrdinalIgnoreCase)).Count();
			if (cnt == 0)
			{
				l.Add(textToAdd);

				// OrderBy uses the default culture-aware string comparer, so the order may differ
				// from ordinal order.
				l = l.OrderBy(x => x).ToList();

				using (StreamWriter textWriter = new StreamWriter(path))
				{
					foreach (string s in l)
					{
						textWriter.WriteLine(s);
					}
					textWriter.Flush();
					textWriter.Close();
				}
			}
		}
	}
}
