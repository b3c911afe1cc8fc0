// The forum's UBB buttons (ubb.htm): wrap the selected text of the content box in a tag pair.
function ubb(open, close) {
    var t = document.getElementById('txContent');
    var s = t.selectionStart, e = t.selectionEnd;
    t.value = t.value.substring(0, s) + open + t.value.substring(s, e) + close + t.value.substring(e);
    t.focus();
}
