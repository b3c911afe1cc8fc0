// The date box's picker, plainly: asks for the date (yyyy-mm-dd) and puts it in the box.
function setday(box)
{
    var d = new Date();
    var today = d.getFullYear() + "-" + (d.getMonth() + 1) + "-" + d.getDate();
    var v = window.prompt("请输入日期 (yyyy-mm-dd)", box.value || today);
    if (v != null) box.value = v;
    box.blur();
}
