#!/usr/bin/env bash
# The test network: two network namespaces joined by one veth pair and nothing else. The far end
# (zpu_ctrl, 10.77.0.2) runs the controller stand-in (ControllerStandIn/); the tool's end (zpu_tool,
# 10.77.0.1) runs the given command, so the search's broadcasts reach only the stand-in.
# Usage: stubs/netns.sh COMMAND [ARGS...]   (as root)
# STANDIN_ARGS adds options for the stand-in; its printed lines go to $STANDIN_LOG
# (default /tmp/zpu-standin.log).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
TOOL=zpu_tool
CTRL=zpu_ctrl
export STANDIN_LOG=${STANDIN_LOG:-/tmp/zpu-standin.log}
# What the tests expect to find, and an address on the test network where nothing answers
export CONTROLLER_IP=10.77.0.2 CONTROLLER_MAC=02-00-5E-77-00-02 ABSENT_IP=10.77.0.3
standin=$here/ControllerStandIn/bin/Debug/net48/ControllerStandIn.exe
dotnet build -v q "$here/ControllerStandIn/ControllerStandIn.csproj" >/dev/null

cleanup() {
    ip netns pids $CTRL 2>/dev/null | xargs -r kill 2>/dev/null || true
    ip netns del $TOOL 2>/dev/null || true
    ip netns del $CTRL 2>/dev/null || true
}
cleanup
trap cleanup EXIT

ip netns add $TOOL
ip netns add $CTRL
ip link add veth_tool netns $TOOL type veth peer name veth_ctrl netns $CTRL
ip -n $CTRL link set veth_ctrl address ${CONTROLLER_MAC//-/:}
ip -n $TOOL addr add 10.77.0.1/24 dev veth_tool
ip -n $CTRL addr add $CONTROLLER_IP/24 dev veth_ctrl
ip -n $TOOL link set lo up          # Mono's WinForms wakes its X11 loop over loopback
ip -n $TOOL link set veth_tool up
ip -n $CTRL link set veth_ctrl up

# shellcheck disable=SC2086
ip netns exec $CTRL mono "$standin" --mac $CONTROLLER_MAC ${STANDIN_ARGS:-} >"$STANDIN_LOG" 2>&1 &
for _ in $(seq 50); do grep -q listening "$STANDIN_LOG" 2>/dev/null && break; sleep 0.2; done

ip netns exec $TOOL "$@"
