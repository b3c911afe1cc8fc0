/// <summary>
/// DeskTop_Notice_InfoPub 
/// </summary>
/// <remarks>
/// 自动生成的类。
/// </remarks>
public partial class DeskTop_Notice_InfoPub {
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// ScriptManager1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// hdnReceiverSid 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnReceiverSid;
    
    /// <summary>
    /// hdnReceiver 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnReceiver;
    
    /// <summary>
    /// bnSelect 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bnSelect;
    
    /// <summary>
    /// Panel3 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel Panel3;
    
    /// <summary>
    /// SelEmployee1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::ASP.inc_selemployee_ascx SelEmployee1;
    
    /// <summary>
    /// OkButton 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button OkButton;
    
    /// <summary>
    /// CancelButton 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button CancelButton;
    
    /// <summary>
    /// Panel1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    /// <summary>
    /// ModalPopupExtender 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender;
    
    /// <summary>
    /// txTitle 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txTitle;
    
    /// <summary>
    /// dlType 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList dlType;
    
    /// <summary>
    /// FileUpload1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlInputFile FileUpload1;
    
    /// <summary>
    /// txAttachment 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txAttachment;
    
    /// <summary>
    /// bnUpload 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bnUpload;
    
    /// <summary>
    /// HtmlEditor1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::ASP.desktop_notice_htmleditor_ascx HtmlEditor1;
    
    /// <summary>
    /// bnSend 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段定义。若要进行修改，请移动字段声明从
    /// 设计器文件到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bnSend;
}
