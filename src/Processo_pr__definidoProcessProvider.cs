/*
 * Runs the tb_mat_belico pre-defined process as one unit of work on the torridor database.
 * ExecutePreDefinedProcess opens the Daogcm connection, starts a transaction and hands the
 * connection map to the nested provider built in the constructor. If the run succeeds it commits.
 * On any exception it rolls back, but only if the transaction had begun, and rethrows. Session
 * holds the connection map only while the call runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using COMPONENTS;
using COMPONENTS.Data;
using Settings = COMPONENTS.Configuration.Settings;
using zentatro;
using zentatro.DataProviders;

namespace zentatro.DataProviders {
	public class Processo_pr__definidoProcessProvider : GeneralProvider {

	#region Others

		public tb_mat_belicoProcessProvider tb_mat_belicoPreDefProvider;
		private DataAccessObject _Daogcm;
	#endregion Others

		/// <summary>
		/// The nested provider is bound to table tb_mat_belico on database torridor and shares this
		/// provider's MainProvider.
		/// </summary>
		public Processo_pr__definidoProcessProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			tb_mat_belicoPreDefProvider = new tb_mat_belicoProcessProvider(MainProvider, "tb_mat_belico", "torridor");
		}
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)  {
			return null;
		}

		public DataAccessObject Daogcm {
			get {
				// Created on first use from the application's "torridor" database entry; a value set
				// from outside replaces it.
				if (_Daogcm == null)
 					_Daogcm = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
				return _Daogcm;
			}
			set {
				this._Daogcm = value;
			}
		}

		public void ExecutePreDefinedProcess() {
			bool vgTransStarted = false;
			try {
				// The open torridor connection is published in session as AllDaos, so the steps of the
				// process share this one transaction.
				Dictionary <string, DataAccessObject >  AllConnections = new Dictionary <string, DataAccessObject > ();
				Daogcm.OpenConnection();
				Daogcm.BeginTrans();
				// Set right after BeginTrans, so the catch block rolls back only a transaction
				// that exists, not one whose open or begin step threw.
				vgTransStarted = true;
				AllConnections.Add("torridor", Daogcm);
				HttpContext.Current.Session["AllDaos"] = AllConnections;

				tb_mat_belicoPreDefProvider.ExecutePreDefinedProcess(null, AliasVariables, AllConnections);
				Daogcm.CommitTrans();
				HttpContext.Current.Session.Remove("AllDaos");
			} catch (Exception e) {
				HttpContext.Current.Session.Remove("AllDaos");
				if (vgTransStarted) {
					Daogcm.RollBack();
				}
				throw e;
			}
		}

		public override void FillAuxiliarTables() {
		}

	}
}
