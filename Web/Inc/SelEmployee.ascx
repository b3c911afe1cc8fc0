<%@ Control Language="C#" ClassName="SelEmployeeControl" Inherits="ASP.inc_selemployee_ascx" %>
<script type="text/javascript">
// The staff chosen in a picker: their Sids and names, each followed by ';'.
function SelEmployeeChosen(picker) {
    var lb = document.getElementById(picker + '_lbsEmployee'), c = { sid: "", name: "" };
    for (var i = 0; i < lb.options.length; i++) { c.sid += lb.options[i].value + ";"; c.name += lb.options[i].text + ";"; }
    return c;
}
</script>
