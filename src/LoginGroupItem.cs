/*
 * Holds one membership group row: an Id, a Name and an IsAdmin flag. The column names come from
 * GMembershipProvider.Default.
 */
using COMPONENTS.Data;
using System;

namespace zentatro.DataProviders
{
    [Serializable]
    public class LoginGroupItem : GeneralDataProviderItem
    {
        public LoginGroupItem()
            : base()
        {
            Fields.Add("Id", new TextField(GMembershipProvider.Default.GroupIdField, "", null, false));
            Fields.Add("Name", new TextField(GMembershipProvider.Default.GroupNameField, "", null));
            Fields.Add("IsAdmin", new BooleanField(GMembershipProvider.Default.GroupIsAdminField, "", null));
        }

        public void SetDefaultGroup()
        {
            // SetDefaultGroup fills only Name and IsAdmin, marking the group as an administrator
            // group. Id keeps its initial value.
            Fields["Name"].SetValue("ADMINISTRAÇÃO");
            Fields["IsAdmin"].SetValue(true);
        }
    }
}
