# Starts the console in a new folder, sends it UDP and checks what it printed.
dotnet build -nologo -v q || exit 1
bin=$PWD/bin/Debug/net10.0/VeltraConsole pass=0 fail=0
run() {
  cd "$(mktemp -d)"; echo $1 > toolport.txt; echo abc > gameport.txt; [ "$5" ] && touch $5
  "$bin" $6 < <(sleep 30) > out & pid=$!
  for i in {1..50}; do grep -q GG out && break; sleep .2; done
  echo -n "$2" > /dev/udp/127.0.0.1/$1; sleep 1; kill $pid
  [ "$(cat out)" = "$(printf '版本V2020.0504\n%s\n%s' "$3" "$4")" ] && ((++pass)) || { ((++fail)); cat out; }
  rm -r "$PWD"
}
run 2301 'héllo 你好' GG缺省 'héllo 你好' '' 2301
run 2235 x你 GG?? 'x???' _ascii
echo "$pass passed, $fail failed"; ((!fail))
