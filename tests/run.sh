#!/bin/bash
# Runs each job as its user would; the last line is "N passed, N failed".
cd "$(dirname "$0")/.."
pass=0 fail=0
check() { # name, expected, got
  if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: expected [$2], got [$3]"; fi
}
caption() { grep -o 'name="ButtonSave" value="[^"]*' | cut -d'"' -f4; }
field() { echo "$page" | grep -o "id=\"$1\" value=\"[^\"]*" | cut -d'"' -f4; }

# Web page: its scripts load; Save posts back as Saved; a fresh load shows Save.
setsid make web >/dev/null 2>&1 &
web=$! site=http://127.0.0.1:8080 url=$site/WebForm1.aspx
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 1; done
got=$(echo "$page" | caption)
for script in $(echo "$page" | grep -o '/ScriptResource.axd[^"]*'); do
  curl -sf -o /dev/null "$site${script//&amp;/&}" || got="$got, $script fails"
done
check "page" Save "$got"
check "Save click" Saved "$(curl -s $url -d ButtonSave=Save --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
  --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" | caption)"
check "fresh load" Save "$(curl -s $url | caption)"
kill -- -$web
wait $web

# Slideshow: Previous stays on the first image, Next on the last.
want=
for name in "Autumn Leaves" "Autumn Leaves" Creek "Desert Landscape" Dock "Forest Flowers" Forest Forest "Forest Flowers"; do
  want+="images/$name.jpg,"
done
check slideshow "$want" "$(printf '%s\n' Previous Next Next Next Next Next Next Previous | make -s slideshow | tr '\n' ,)"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
