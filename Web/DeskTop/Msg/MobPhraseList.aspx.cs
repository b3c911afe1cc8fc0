/*
 * Code-behind class based on ParentPage; its load handler does nothing.
 */
using System;
using System.Web.UI;

public partial class DeskTop_Msg_MobPhraseList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
