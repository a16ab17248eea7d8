// Draws chartData ([label, value] pairs written by CommonIndex into data.js) as a bar chart.
document.getElementById("title").textContent = chartTitle;
var max = Math.max.apply(null, chartData.map(function (d) { return d[1]; }).concat([1]));
var chart = document.getElementById("chart");
chartData.forEach(function (d) {
    var bar = document.createElement("div");
    bar.className = "bar";
    bar.innerHTML = "<span>" + d[1] + "</span><div style='height:" + Math.round(d[1] * 380 / max) + "px'></div><span>" + d[0] + "</span>";
    chart.appendChild(bar);
});
