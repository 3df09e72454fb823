#!/usr/bin/env bash
# Starts the site, requests its pages and checks what comes back; ends with "N passed, N failed".
cd "$(dirname "$0")/.."
./start.sh > /dev/null 2>&1 & site=$!
trap 'kill $site; wait $site' EXIT
# The first request compiles the views.
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/ && break; sleep 1; done
passed=0 failed=0
check() { # name, pattern that the pages must match with their lines joined, paths
  local name=$1 pattern=$2 path; shift 2
  for path; do
    if ! curl -sf "http://127.0.0.1:8080$path" | tr -d '\n' | grep -Eq "$pattern"; then
      failed=$((failed + 1)); echo "FAIL: $name ($path)"; return
    fi
  done
  passed=$((passed + 1))
}
check "grid of people ordered by No, with gender names" \
  '<td>Jones</td>.*<td>Male</td>.*<td>Smith</td>.*<td>Female</td>.*<td>Samuelson</td>.*<td>Female</td>' / /Home/Index
check "about page with its message" 'Your application description page\.' /Home/About
check "contact page with its message" 'Your contact page\.' /Home/Contact
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
