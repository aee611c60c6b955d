#!/bin/bash
# Starts the service in an empty folder and runs each job once over HTTP.
cd "$(dirname "$0")/.." && dir=$(mktemp -d) && dotnet build src/Zalvotia.Ics.SprayCuring -o $dir || exit 1
cd $dir && { dotnet Zalvotia.Ics.SprayCuring.dll --urls http://127.0.0.1:5077 >/dev/null & }
trap "kill $!" EXIT
call() { curl -s -X $1 http://127.0.0.1:5077/api/spray-curing/$2 --json "$3"; }
id() { local r=$(call "$@"); echo ${r: -38:36}; }
passed=0 failed=0
check() { if [[ $2 == $3 ]]; then ((passed++)); else ((failed++)); echo "FAIL $1: $2"; fi; }
client=spray-curing-client node=spray-curing-client-node
for i in {1..60}; do call GET $client && break; sleep 1; done

a=$(id POST $client '{"name":"z"}') b=$(id POST $client '{"name":"y"}')
check clients "$(call PUT $client/$b '{"name":"a","deviceNo":"D1"}'; call GET "$client?sorting=name&maxResultCount=1"
    call GET "$client?sorting=name%20desc&skipCount=1"; call GET $client/by-device-no?deviceNo=D1
    call DELETE $client/$b; call GET $client/list; call GET $client/tenat-list)" \
    '*{"totalCount":2,"items":?{"name":"a",*"'$b'"}]}{"totalCount":2,"items":?{"name":"a",*"'$b'"}{"items":?{*"'$a'"}]}?{*"'$a'"}]'

n=$(id POST $node '{"clientId":"'$a'"}')
check nodes "$(call POST $node {}; call GET $node/list?clientId=$a; call GET $node)" '*{"items":?{*"'$n'"}]}{"totalCount":2,*'

check state "$(call POST $client/set-state '{"clientId":"'$a'","temperature":2,"humidity":8,"water":3}'
    call GET $client/current-state/$a; call GET spary-curing-temp-humidity-record; call GET spary-curing-water-record)" \
    '*"water":3,"creationTime":"2*"'$a'","temperature":2,"humidity":8,*"'$a'","water":3,*'

work() { call POST $node/set-work-state '{"id":"'$n'","isWork":'$1'}'; call GET spary-curing-record; }
check spray "$(work true; call GET $node/$n; work false)" '*"endTime":null,*"isWork":true,*"totalCount":1,*"endTime":"2*'

echo -e "\n$passed passed, $failed failed"
((failed == 0))
