/*
 * Holds one membership rule row with four text fields: project, group id, object and permissions.
 * Each field's column name is taken from GMembershipProvider.Default.
 */
using COMPONENTS.Data;
using System;

namespace zentatro.DataProviders
{
    [Serializable]
    public class LoginRuleItem : GeneralDataProviderItem
    {
        public LoginRuleItem()
            : base()
        {
            Fields.Add("Project", new TextField(GMembershipProvider.Default.RuleProjectField, "", null));
            Fields.Add("Group", new TextField(GMembershipProvider.Default.RuleGroupIdField, "", null));
            Fields.Add("Object", new TextField(GMembershipProvider.Default.RuleObjectField, "", null));
            Fields.Add("Permissions", new TextField(GMembershipProvider.Default.RulePermissionsField, "", null));
        }
    }
}
