#!/bin/bash
# Builds the site, starts it as start.sh does on a free port of 127.0.0.1 and checks each page's job over HTTP.
here=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$here/src/MasterPages.csproj" -nologo -v q || exit 1
PORT=18080
while (echo >/dev/tcp/127.0.0.1/$PORT) 2>/dev/null || (echo >/dev/tcp/127.0.0.1/$((PORT + 1))) 2>/dev/null; do
	PORT=$((PORT + 2))
done
export PORT
log=$(mktemp)
setsid bash "$here/start.sh" >"$log" 2>&1 &
host=$!
trap 'kill -- -$host; rm -f "$log"' EXIT
url=http://127.0.0.1:$PORT
for i in $(seq 60); do
	curl -sf -o /dev/null "$url/HomePage.aspx" && break
	sleep 1
done

passed=0 failed=0
# expect NAME BODY TEXT...: passes when the body, its line breaks and tabs taken out, holds every TEXT.
expect() {
	local name=$1 body missing=
	body=$(tr -d '\n\t' <<<"$2")
	shift 2
	for text; do
		[[ $body == *"$text"* ]] || missing+=" [$text]"
	done
	if [ -z "$missing" ]; then
		passed=$((passed + 1)) && echo "ok: $name"
	else
		failed=$((failed + 1)) && echo "FAIL: $name: missing$missing"
	fi
}

# submit PAGE: GETs the page, then posts "Tom & Jerry" with its Submit and the hidden fields it was read with.
submit() {
	local page field args=()
	page=$(curl -s -m 60 "$url/$1")
	for field in __VIEWSTATE __EVENTVALIDATION; do
		args+=(--data-urlencode "$field=$(sed -n "s/.*name=\"$field\" id=\"$field\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page")")
	done
	curl -s -m 60 "$url/$1" "${args[@]}" --data-urlencode "TestValue=Tom & Jerry" --data-urlencode "Submit=Submit"
}

expect "home page on IntroLayout" "$(curl -s -m 60 "$url/")" \
	"<h1>Intro Layout</h1>" "<h2>Home Page</h2>" 'href="IntroContent.aspx"' 'href="MultipleRegionsPage.aspx"' \
	'href="NestedLayouts.aspx"'
expect "IntroContent echoes the text encoded" "$(submit IntroContent.aspx)" \
	"<h1>Intro Layout</h1>" "<p>Result: Tom &amp; Jerry</p>"
expect "MultipleRegionsPage fills MultipleRegions" "$(submit MultipleRegionsPage.aspx)" \
	"<h1>Multiple Regions Layout</h1>" '<div id="head"><h2>Multiple Regions Page Head</h2></div>' \
	'<div id="left">Page-Specific Left SideBar</div>' '<div id="main"><input type="text"' \
	'<div id="right">Multiple Regions Page Right</div>' "<p>Result: Tom &amp; Jerry</p>"
expect "NestedLayouts lays ChildLayout on ParentLayout" "$(curl -s -m 60 "$url/NestedLayouts.aspx")" \
	"<h1>Parent Layout</h1>" '<div id="parenthead"><h2>Child Layout</h2><div id="head"><h2>Nested Layouts Page Head</h2></div></div>' \
	'<div id="child"><div id="left">Nested Layouts Left SideBar</div><div id="main"><input type="text"' \
	'<div id="right">Nested Layouts Page Right</div></div>'
expect "NestedLayouts answers a submit in MultipleRegions" "$(submit NestedLayouts.aspx)" \
	"<h1>Multiple Regions Layout</h1>" '<div id="head"><h2>Nested Layouts Page Head</h2></div>' \
	'<div id="left">Multiple Regions Left SideBar</div>' "<p>Result: Tom &amp; Jerry</p>"

[ "$failed" -eq 0 ] || cat "$log"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
