using System;
using System.Collections.Generic;
using System.Data;
using System.Web.SessionState;
using COMPONENTS.Data;

namespace zentatro
{
	/// <summary>
	/// Sign-in against TB_LOGIN_USER / TB_LOGIN_GROUP of the torridor database, and the column
	/// and session-variable names the rest of the program reads the signed-in user by.
	/// </summary>
	public class GMembershipProvider
	{
		private static readonly GMembershipProvider _Default = new GMembershipProvider();

		public static GMembershipProvider Default
		{
			get { return _Default; }
		}

		#region Column names

		public string GroupIdField { get { return "LOGIN_GROUP_NAME"; } }

		public string GroupNameField { get { return "LOGIN_GROUP_NAME"; } }

		public string GroupIsAdminField { get { return "LOGIN_GROUP_IS_ADMIN"; } }

		public string RuleProjectField { get { return "LOGIN_RULE_PROJECT"; } }

		public string RuleGroupIdField { get { return "LOGIN_GROUP_NAME"; } }

		public string RuleObjectField { get { return "LOGIN_RULE_OBJECT"; } }

		public string RulePermissionsField { get { return "LOGIN_RULE_PERMISSIONS"; } }

		#endregion

		#region Session variables

		public string UserIdSessionVariable { get { return "UserId"; } }

		public string UserLoginSessionVariable { get { return "UserLogin"; } }

		public string UserNameSessionVariable { get { return "UserName"; } }

		public string UserObsSessionVariable { get { return "UserObs"; } }

		public string GroupIdSessionVariable { get { return "GroupId"; } }

		public string GroupNameSessionVariable { get { return "GroupName"; } }

		public string GroupIsAdminSessionVariable { get { return "GroupIsAdmin"; } }

		#endregion

		#region Sign-in

		/// <summary>
		/// True when TB_LOGIN_USER has the login with exactly this password (the password is
		/// compared case-sensitively, the login as the database collates it).
		/// </summary>
		public bool ValidateUser(string Login, string Password)
		{
			if (string.IsNullOrEmpty(Login) || Password == null)
			{
				return false;
			}
			DataTable Rows = Query("SELECT `LOGIN_USER_PASSWORD` FROM `TB_LOGIN_USER` WHERE `LOGIN_USER_LOGIN` = @Login", Login);
			foreach (DataRow Row in Rows.Rows)
			{
				if (string.Equals(Convert.ToString(Row[0]), Password, StringComparison.Ordinal))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Fills the session variables with the user of the login and the user's group (the id of
		/// a user and of a group is its login and its name). An unknown login leaves the session
		/// as it is.
		/// </summary>
		public void SignIn(HttpSessionState Session, string Login)
		{
			DataTable Rows = Query("SELECT u.`LOGIN_USER_LOGIN`, u.`LOGIN_USER_NAME`, u.`LOGIN_USER_OBS`, u.`LOGIN_GROUP_NAME`, g.`LOGIN_GROUP_IS_ADMIN`"
				+ " FROM `TB_LOGIN_USER` u LEFT JOIN `TB_LOGIN_GROUP` g ON g.`LOGIN_GROUP_NAME` = u.`LOGIN_GROUP_NAME`"
				+ " WHERE u.`LOGIN_USER_LOGIN` = @Login", Login);
			if (Rows.Rows.Count == 0)
			{
				return;
			}
			DataRow Row = Rows.Rows[0];
			Session[UserIdSessionVariable] = Convert.ToString(Row["LOGIN_USER_LOGIN"]);
			Session[UserLoginSessionVariable] = Convert.ToString(Row["LOGIN_USER_LOGIN"]);
			Session[UserNameSessionVariable] = Convert.ToString(Row["LOGIN_USER_NAME"]);
			Session[UserObsSessionVariable] = Convert.ToString(Row["LOGIN_USER_OBS"]);
			Session[GroupIdSessionVariable] = Convert.ToString(Row["LOGIN_GROUP_NAME"]);
			Session[GroupNameSessionVariable] = Convert.ToString(Row["LOGIN_GROUP_NAME"]);
			Session[GroupIsAdminSessionVariable] = !(Row["LOGIN_GROUP_IS_ADMIN"] is DBNull) && Convert.ToInt32(Row["LOGIN_GROUP_IS_ADMIN"]) != 0;
		}

		/// <summary>
		/// Runs a select on the torridor database with the login as @Login.
		/// </summary>
		private static DataTable Query(string Sql, string Login)
		{
			using (DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(COMPONENTS.Databases.Current["torridor"]))
			{
				Dictionary<string, object> Parameters = new Dictionary<string, object>();
				Parameters.Add("Login", Login);
				return Dao.RunSql(Sql, Parameters).Tables[0];
			}
		}

		#endregion
	}
}
