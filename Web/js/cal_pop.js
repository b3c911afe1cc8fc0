// The date box's picker, plainly: asks for the date in the given format and puts it in the target box.
function popUpCalendar(ctl, target, format)
{
    var d = new Date();
    var today = d.getFullYear() + "-" + (d.getMonth() + 1) + "-" + d.getDate();
    var v = window.prompt("请输入日期 (" + format + ")", target.value || today);
    if (v != null) target.value = v;
    target.blur();
}
