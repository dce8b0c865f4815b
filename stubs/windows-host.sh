#!/usr/bin/env bash
# Stand-in for the Windows host around a command: makes the two registry keys that Windows always
# has (under Mono's registry folder), lets Mono take the code's backslash paths (MONO_IOMAP=all),
# sends sound to ALSA's null device where the machine has no sound card (stubs/alsa-null.conf),
# and runs the command given. The native calls come from stubs/native (built beside each output).
reg="$HOME/.mono/registry/CurrentUser"
mkdir -p "$reg/software/microsoft/windows/currentversion/run" "$reg/control panel/desktop"
export MONO_IOMAP=all
# Without a sound card Mono's SoundPlayer never returns; ALSA then plays to its null device.
ls /dev/snd/pcm* >/dev/null 2>&1 || export ALSA_CONFIG_PATH="$(cd "$(dirname "$0")" && pwd)/alsa-null.conf"
exec "$@"
