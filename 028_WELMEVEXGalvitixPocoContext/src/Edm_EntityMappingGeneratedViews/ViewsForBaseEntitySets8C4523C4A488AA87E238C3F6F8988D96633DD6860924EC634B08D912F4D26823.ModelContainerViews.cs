/*
 * Builds Entity SQL view text for four entity sets of ModelContainer and returns each as a pair of
 * the set's qualified name and its query. The permission set and user views select their columns
 * from the store set in an inner query, then pass them to a type constructor for the matching
 * entity type. Each method makes its own StringBuilder and shares no state, so call order does not
 * matter. Forms and ListItems pair their names with an empty string instead of a query.
 */
#pragma warning disable 1591, 0105

namespace Edm_EntityMappingGeneratedViews
{    
    
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : 
    
global::System.Data.Mapping.EntityViewContainer 
{
    
    private System.Collections.Generic.KeyValuePair<string,string> GetViewForEdmsPermissionSets_In_Model() {
        // The number only presizes the buffer; a longer query just makes the builder grow.
        global::System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3499);
        queryBuilder.Append("SELECT VALUE -- Constructing EdmsPermissionSets\r\n");
        // Constructor arguments are positional, so reordering them would hand values to different
        // properties; the inner query's column order can differ because each column is read by
        // name through alias T1.
        queryBuilder.Append("[WELMEVEX.Acomba.PocoContext.EdmsPermissionSets](T1.PermissionSetID, T1.PermissionSetIconFilePath," +
            " T1.PermissionSetIconIndex, T1.PermissionSetName, T1.IconSource)");
        // No space comes before FROM; the constructor's closing parenthesis already ends the
        // previous token.
        queryBuilder.Append("FROM (");
        queryBuilder.Append(" SELECT");
        queryBuilder.Append(" T.PermissionSetID, ");
        queryBuilder.Append("T.PermissionSetIconFilePath, ");
        queryBuilder.Append("T.PermissionSetIconIndex, ");
        queryBuilder.Append("T.PermissionSetName, ");
        queryBuilder.Append("T.IconSource");
        queryBuilder.Append(" FROM ModelContainer.EdmsPermissionSets as T");
        queryBuilder.Append(") as T1");
        // The key matches the set named in the FROM clause above.
        return new System.Collections.Generic.KeyValuePair<string,string>("ModelContainer.EdmsPermissionSets", queryBuilder.ToString());
    }
    
    private System.Collections.Generic.KeyValuePair<string,string> GetViewForEdmsUsers_In_Model() {
        global::System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4861);
        queryBuilder.Append("SELECT VALUE -- Constructing EdmsUsers\r\n");
        // Same shape as the permission set view, with sixteen columns under alias T2; the split
        // literals such as "UserP" and "hoto" join at compile time into one name.
        queryBuilder.Append("[WELMEVEX.Acomba.PocoContext.EdmsUsers](T2.UserID, T2.FirstName, T2.IsAdministrator, T2.LastName," +
            " T2.DefaultPermissionSet_PermissionSetID, T2.CreationDate, T2.IsActive, T2.UserP" +
            "hoto, T2.LoginName, T2.IconSource, T2.PrintProcessIDInPreview, T2.PreviewZoomFact" +
            "or, T2.PreviewFormatStyle, T2.CreatedOnPC, T2.LastConnection, T2.LastConnectionO" +
            "nPC)");
        queryBuilder.Append("FROM (");
        queryBuilder.Append(" SELECT");
        queryBuilder.Append(" T.UserID, ");
        queryBuilder.Append("T.FirstName, ");
        queryBuilder.Append("T.IsAdministrator, ");
        queryBuilder.Append("T.LastName, ");
        queryBuilder.Append("T.DefaultPermissionSet_PermissionSetID, ");
        queryBuilder.Append("T.CreationDate, ");
        queryBuilder.Append("T.IsActive, ");
        queryBuilder.Append("T.UserPhoto, ");
        queryBuilder.Append("T.LoginName, ");
        queryBuilder.Append("T.IconSource, ");
        queryBuilder.Append("T.PrintProcessIDInPreview, ");
        queryBuilder.Append("T.PreviewZoomFactor, ");
        queryBuilder.Append("T.PreviewFormatStyle, ");
        queryBuilder.Append("T.CreatedOnPC, ");
        queryBuilder.Append("T.LastConnection, ");
        queryBuilder.Append("T.LastConnectionOnPC");
        queryBuilder.Append(" FROM ModelContainer.EdmsUsers as T");
        queryBuilder.Append(") as T2");
        return new System.Collections.Generic.KeyValuePair<string,string>("ModelContainer.EdmsUsers", queryBuilder.ToString());
    }
    
    private System.Collections.Generic.KeyValuePair<string,string> GetViewForForms_In_Model() {
        // No query is built here; the set name is paired with String.Empty, and ListItems below
        // does the same.
        return new System.Collections.Generic.KeyValuePair<string,string>("ModelContainer.Forms", global::System.String.Empty);
    }
    
    private System.Collections.Generic.KeyValuePair<string,string> GetViewForListItems_In_Model() {
        return new System.Collections.Generic.KeyValuePair<string,string>("ModelContainer.ListItems", global::System.String.Empty);
    }
}
}
