/*
 * Walks the document workflow end to end through Site. NewFlow builds a flow type, an action, a
 * flow and one bound step; Draft saves a document under that flow; a GET on MyApplyList sends it;
 * Approve posts an approver's comment. The document editor's uploads are imitated with PostFile to
 * the Savedc pages, using Doc as the file body, and the Getdc pages are read back to check what
 * was stored. Each name carries a random Id so Option and Find locate this run's rows by text.
 * Order matters: a flow needs its type and action first, a draft needs its flow, and approval
 * needs the draft sent.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J17 form templates, J18 workflow definition, J19 start a document, J20 my applications, J21 approving.
/// The document editor (an ActiveX control) can't run here: the tests post the document file to Savedc*/Getdc* as it does.</summary>
public class WorkflowTests
{
    /// <summary>
    /// Prefix shared by the workflow pages; several helpers concatenate page names onto it.
    /// </summary>
    private const string F = "Documents/FormMng/";
    /// <summary>
    /// Marker bytes posted as the document; the read-back checks use StartsWith on them.
    /// </summary>
    private static readonly byte[] Doc = Encoding.ASCII.GetBytes("DOC-BODY-1");

    private static string Id() => Guid.NewGuid().ToString("N")[..6];

    /// <summary>The number in the first link named link after the text name (the same list row).</summary>
    private static string Find(string html, string name, string link) =>
        Regex.Match(html, Regex.Escape(name) + "[\\s\\S]*?" + link + "=(\\d+)").Groups[1].Value;

    /// <summary>The value of the drop-down option showing text.</summary>
    private static string Option(string html, string text) =>
        Regex.Match(html, "value=\"(\\d+)\">" + Regex.Escape(text) + "<").Groups[1].Value;

    /// <summary>As admin: a flow type, an action, a personal flow with one step (IsJoin) approved by the named staff.</summary>
    private static (string Type, string Flow, string Action) NewFlow(Site s, string join, params string[] approvers)
    {
        var id = Id();
        s.Get(F + "FlTypePub.aspx");
        s.Post(new() { ["txName"] = "类别" + id }, "bnSave");
        s.Get(F + "FlActionPub.aspx");
        s.Post(new() { ["txName"] = "审核" + id }, "bnSave");
        s.Get(F + "FlowPPub.aspx");
        // The new type's Sid is read from FlowPPub's own type drop-down.
        var type = Option(s.Html, "类别" + id);
        s.Post(new() { ["txName"] = "流程" + id, ["dlType"] = type }, "bnSave");
        s.Get(F + "NewSel.aspx");
        // Posting __EVENTTARGET as dlType imitates the drop-down's auto postback, after which
        // NewSel lists the flows of that type.
        s.Post(new() { ["dlType"] = type, ["__EVENTTARGET"] = "dlType" });
        var flow = Option(s.Html, "流程" + id);
        s.Get(F + "FlStepList.aspx?FlowSid=" + flow);
        s.Post(new(), "bnNew");
        s.Post(new() { ["dlAction"] = Option(s.Html, "审核" + id), ["dlJoin"] = join }, "bnSave");
        s.Get(F + "FlStepList.aspx?FlowSid=" + flow);
        // Takes the first StepSid on the list; the new flow has only the step just added.
        s.Get(F + "FlStepBind.aspx?StepSid=" + Regex.Match(s.Html, "StepSid=(\\d+)").Groups[1].Value);
        // Each approver's checkbox is found by its label text. The match gives the list item's
        // field name and value, which are posted as if the box were ticked.
        var picks = approvers.Select(a => Regex.Match(s.Html, "name=\"(cblUser\\$\\d+)\" value=\"(\\d+)\"[^>]*><label[^>]*>" + a + "<"));
        s.Post(picks.ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value), "bnSave");
        // The action is returned as its name, not its Sid, because callers match it in page text.
        return (type, flow, "审核" + id);
    }

    /// <summary>As the editor on NewApply does: the page's fields and the document to Savedc2; the draft's Sid from MyApplyList.</summary>
    private static string Draft(Site s, string flow, string title)
    {
        s.Get(F + "NewApply.aspx?Flow=" + flow);
        // "x" names no field, so PostFile posts it as x=x. The path makes the upload go to Savedc2
        // with the flow, not to the form's own action.
        s.PostFile(new() { ["txTitle"] = title, ["dlUrgent"] = "1", ["IsSave"] = "1" }, "file", "a.doc", Doc, "x", "Savedc2.aspx?Flow=" + flow);
        Assert.Contains("保存成功!", s.Html);
        s.Get(F + "MyApplyList.aspx");
        // The draft's Sid is taken from its send link in MyApplyList.
        return Find(s.Html, title, "ope=send&Sid");
    }

    private static string Approve(Site s, string title, string comment)
    {
        s.Get(F + "MyPassList.aspx");
        // The value captured here is the document Sid from the row's approval link.
        var path = Find(s.Html, title, "DocApprove.aspx\\?Sid");
        s.Get(F + "DocApprove.aspx?Sid=" + path);
        Assert.Contains(title, s.Html);
        // The approval and its comment go to Savedc3 together with a document file, as the editor
        // posts them; the response HTML is returned for the caller to check.
        s.PostFile(new() { ["Comment"] = comment }, "file", "a.doc", Doc, "x", "Savedc3.aspx?Sid=" + path);
        return s.Html;
    }

    [Fact]
    public void AFormTemplateIsSavedUnderItsType()
    {
        var s = Site.SignIn();
        var type = "表单类" + Id();
        var form = "表单" + Id();
        s.Get(F + "FmTypePub.aspx");
        s.Post(new() { ["txName"] = type }, "bnSave");
        s.Get(F + "FormList.aspx");
        var typeSid = Option(s.Html, type);
        s.Get(F + "FormPub.aspx?TypeSid=" + typeSid);
        // FormPub opened with a TypeSid must show that type as a value on the page.
        Assert.Contains($"value=\"{typeSid}\"", s.Html);
        // The template's name and type travel in the query string; the multipart body carries only
        // the file.
        s.PostFile(new(), "file", "t.doc", Doc, "x", $"Savedc.aspx?Type={typeSid}&name={form}");
        Assert.Contains("保存成功", s.Html);
        s.Get(F + "FormList.aspx");
        s.Post(new() { ["dlType"] = typeSid }, "bnQuery");
        Assert.Contains(form, s.Html);
        // The editor saves an edited template back under its Sid; a flow using the form hands it out.
        s.Get(F + "FlowPPub.aspx");
        var formSid = Option(s.Html, form);
        // Takes the first option of FlowPPub's type list as the flow type.
        var flowType = Regex.Match(s.Html, "name=\"dlType\"[^>]*>\\s*<option[^>]*value=\"(\\d+)\"").Groups[1].Value;
        s.Post(new() { ["txName"] = form, ["dlType"] = flowType, ["dlForm"] = formSid }, "bnSave");
        // ../Savedc.aspx resolves against the current FormMng address to Documents/Savedc.aspx,
        // saving over the template by its Sid.
        s.PostFile(new(), "file", "t.doc", "FORM-EDITED"u8.ToArray(), "x", "../Savedc.aspx?Sid=" + formSid);
        s.Get(F + "NewSel.aspx");
        s.Post(new() { ["dlType"] = flowType, ["__EVENTTARGET"] = "dlType" });
        // The flow has the same name as the form, so the option found on NewSel is the flow's Sid,
        // and Getdc3 must hand out the edited template.
        s.Get(F + "Getdc3.aspx?Sid=" + Option(s.Html, form));
        Assert.StartsWith("FORM-EDITED", s.Html);
        s.Get("Documents/Office.aspx");
        // Office.aspx must load the editor script from the absolute address asserted here.
        Assert.Contains("src=\"http://127.0.0.1:8080/javascripts/edit/myocx.js\"", s.Html);
    }

    [Fact]
    public void AFlowStepListsItsActionAndApprover()
    {
        var s = Site.SignIn();
        var (_, flow, action) = NewFlow(s, "0", "测试员");
        s.Get(F + "FlStepList.aspx?FlowSid=" + flow);
        // The step row shows the action followed by each approver name ended with ';'.
        Assert.Matches(action + "[\\s\\S]*?测试员;", s.Html);
    }

    [Fact]
    public void AfterAStepIsDeletedTheFlowsOtherStepsAreListed()
    {
        var s = Site.SignIn();
        var (_, flow, action) = NewFlow(s, "0", "测试员");
        s.Get(F + "FlStepList.aspx?FlowSid=" + flow);
        s.Post(new(), "bnNew");
        s.Post(new() { ["dlAction"] = Option(s.Html, action), ["dlJoin"] = "0" }, "bnSave");
        s.Get(F + "FlStepList.aspx?FlowSid=" + flow);
        // Follows the first step's delete link. The other step, with the same action, must still
        // be listed after the deletion.
        s.Get(F + Regex.Match(s.Html, "href=\"(FlStepList\\.aspx\\?Sid=[^\"]*)\"").Groups[1].Value);
        Assert.Contains("删除成功!", s.Html);
        Assert.Contains(action, s.Html);
    }

    [Fact]
    public void ADocumentStartsAsADraftOfItsFlow()
    {
        var s = Site.SignIn();
        var (type, flow, action) = NewFlow(s, "0", "测试员");
        s.Get(F + "NewSel.aspx");
        s.Post(new() { ["dlType"] = type, ["__EVENTTARGET"] = "dlType" });
        // Querying with the chosen flow must list its steps, so the action name appears.
        s.Post(new() { ["dlFlow"] = flow }, "bnQuery");
        Assert.Contains(action, s.Html);
        var doc = Draft(s, flow, "草稿" + Id());
        s.Get(F + "Getdc2.aspx?Sid=" + doc);
        Assert.StartsWith("DOC-BODY-1", s.Html);
        // Saved again by its Sid with no flow in the address, the draft takes the new document.
        s.Get(F + "NewApply.aspx?Sid=" + doc);
        // This save goes by Sid alone, without the Flow parameter, and must replace the stored
        // document.
        s.PostFile(new() { ["txTitle"] = "改过", ["dlUrgent"] = "1", ["IsSave"] = "1" }, "file", "a.doc", "DOC-BODY-2"u8.ToArray(), "x", "Savedc2.aspx?Sid=" + doc);
        Assert.Contains("保存成功!", s.Html);
        s.Get(F + "Getdc2.aspx?Sid=" + doc);
        Assert.StartsWith("DOC-BODY-2", s.Html);
    }

    [Fact]
    public void NewSelOpensNewApplyForTheChosenFlow()
    {
        var s = Site.SignIn();
        var (type, flow, _) = NewFlow(s, "0", "测试员");
        s.Get(F + "NewSel.aspx");
        s.Post(new(), "bnNew");
        // bnNew with no flow chosen answers with an alert script and stays on the page.
        Assert.Contains("alert('请选择流程!')", s.Html);
        s.Post(new() { ["dlType"] = type, ["__EVENTTARGET"] = "dlType" });
        s.Post(new() { ["dlFlow"] = flow }, "bnNew");
        // Send followed the redirect, so the final address must be NewApply with the chosen flow.
        Assert.Equal("/" + F + "NewApply.aspx?Flow=" + flow, s.Url.PathAndQuery);
        Assert.NotEqual("", Draft(s, flow, "新建" + Id()));
    }

    [Fact]
    public void ASentDocumentShowsItsRouteAndLeavesTheDrafts()
    {
        var s = Site.SignIn();
        var (_, flow, action) = NewFlow(s, "0", "测试员");
        var title = "公文" + Id();
        var doc = Draft(s, flow, title);
        s.Get($"{F}MyApplyList.aspx?ope=send&Sid={doc}&Flow={flow}");
        Assert.Contains("发送成功", s.Html);
        // The trailing & keeps a shorter Sid from matching as the start of a longer one, e.g. 4
        // inside 42.
        Assert.DoesNotContain($"ope=send&Sid={doc}&", s.Html);
        s.Get(F + "DocView.aspx?Sid=" + doc);
        Assert.Contains(title, s.Html);
        // The route runs from the step's action to the end marker.
        Assert.Contains("[" + action + "]-->[完成]", s.Html);
    }

    [Fact]
    public void TheApproverEndsTheDocumentWithAComment()
    {
        var admin = Site.SignIn();
        var (_, flow, action) = NewFlow(admin, "0", "测试员");
        var title = "审批" + Id();
        var doc = Draft(admin, flow, title);
        admin.Get($"{F}MyApplyList.aspx?ope=send&Sid={doc}&Flow={flow}");
        var user = Site.SignIn("test", "test");
        Assert.Contains("保存成功!", Approve(user, title, "同意" + title));
        user.Get(F + "RemarkList.aspx?DocSid=" + doc);
        Assert.Contains("同意" + title, user.Html);
        admin.Get(F + "DocView.aspx?Sid=" + doc);
        // Both the step and the end are highlighted once the single approver has approved.
        Assert.Contains("<font color='#ff0000'>[" + action + "]</font>--><font color='#ff0000'>[完成]</font>", admin.Html);
        admin.Get(F + "DocList.aspx");
        Assert.Contains(title, admin.Html);
    }

    [Fact]
    public void OnlyTheApplicantDeletesADraft()
    {
        var admin = Site.SignIn();
        var title = "删除" + Id();
        var doc = Draft(admin, NewFlow(admin, "0", "测试员").Flow, title);
        // Another user's delete request is sent. Its response is not checked; the admin's list
        // below must still hold the draft.
        Site.SignIn("test", "test").Get($"{F}MyApplyList.aspx?ope=del&Sid={doc}");
        admin.Get(F + "MyApplyList.aspx");
        Assert.Contains(title, admin.Html);
        admin.Get($"{F}MyApplyList.aspx?ope=del&Sid={doc}");
        Assert.Contains("删除成功", admin.Html);
        Assert.DoesNotContain(title, admin.Html);
    }

    [Fact]
    public void ACountersignedStepWaitsForEveryApprover()
    {
        var admin = Site.SignIn();
        // dlJoin "1" marks the step as one every approver must sign; two approvers are bound to
        // it.
        var (_, flow, _) = NewFlow(admin, "1", "管理员", "测试员");
        var title = "会签" + Id();
        var doc = Draft(admin, flow, title);
        var user = Site.SignIn("test", "test");
        admin.Get($"{F}MyApplyList.aspx?ope=send&Sid={doc}&Flow={flow}");
        Approve(user, title, "同意");
        admin.Get(F + "DocView.aspx?Sid=" + doc);
        // After only one of the two approvals the end marker is not highlighted.
        Assert.DoesNotContain("<font color='#ff0000'>[完成]", admin.Html);
        Approve(admin, title, "同意");
        admin.Get(F + "DocView.aspx?Sid=" + doc);
        Assert.Contains("<font color='#ff0000'>[完成]", admin.Html);
    }

    [Fact]
    public void TheEditorsEndpointsWantAFileAndASignedInUser()
    {
        var s = Site.SignIn();
        foreach (var page in new[] { "Documents/Savedc.aspx", F + "Savedc.aspx?Sid=1", F + "Savedc3.aspx?Sid=1" })
        {
            s.Get(page);
            // A GET with no upload gets this answer from each save page.
            Assert.Contains("No files uploaded.", s.Html);
        }
        // A new Site has no cookies, so the editor's pages must send it to NotLogin.
        var visitor = new Site();
        visitor.Get(F + "Getdc2.aspx?Sid=1");
        Assert.EndsWith("/NotLogin.aspx", visitor.Url.AbsolutePath);
        visitor.Get(F + "NewApply.aspx?Sid=1");
        Assert.EndsWith("/NotLogin.aspx", visitor.Url.AbsolutePath);
    }
}
