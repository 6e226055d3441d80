#!/bin/bash
# 构建全部部件并运行全部测试（Mono + Xvfb），最后一行打印 "N passed, N failed"
set -o pipefail
cd "$(dirname "$0")"
dotnet build NSRClient.sln -v q -nologo || exit 1
# 运行器放进 bin/：-noappdomain 下 AppDomain 的 BaseDirectory 即运行器所在目录，须与程序目录相同
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* bin/
out=$(mktemp)
# -noappdomain: Mono crashes (SIGSEGV) when the runner opens a second test assembly in a new AppDomain
# 输出先写文件（不经管道）：测试留下的子进程不会挡住脚本结束
# 崩溃时 Mono 不再调 gdb 打本机调用栈（那一步会挂住）；一轮至多 15 分钟（整轮约半分钟），挂住时照样重跑一次
export MONO_DEBUG=no-gdb-backtrace
run_tests() {
  timeout 900 xvfb-run -a mono bin/xunit.console.exe bin/*.Tests.dll -noshadow -noappdomain -parallel none > "$out" 2>&1
}
run_tests
rc=$?
# Mono 在 Xvfb 下偶尔在 libpango 的字体代码里崩溃（运行器没打出汇总）：这时整轮重跑一次
if ! grep -aq "=== TEST EXECUTION SUMMARY ===" "$out"; then
  cat "$out"; echo "test runner ended without a summary (rc=$rc): running the tests once more"
  # 崩溃的一轮留下的替代程序（夹具以 bin/ 的绝对路径启动的服务器、中间件、顾问）先结束
  pkill -f "$PWD/bin/(TaxServer|MQBroker|Adviser).exe"
  run_tests
  rc=$?
fi
cat "$out"
passed=0; failed=0
while read -r line; do
  t=$(sed -nE 's/.*Total: +([0-9]+).*/\1/p' <<<"$line"); e=$(sed -nE 's/.*Errors: +([0-9]+).*/\1/p' <<<"$line")
  f=$(sed -nE 's/.*Failed: +([0-9]+).*/\1/p' <<<"$line"); s=$(sed -nE 's/.*Skipped: +([0-9]+).*/\1/p' <<<"$line")
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
done < <(grep -aE "^\s+[A-Za-z.]+\s+Total: +[0-9]+" "$out")
rm -f "$out"
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
