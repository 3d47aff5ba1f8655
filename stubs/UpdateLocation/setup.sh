#!/usr/bin/env bash
# Stand-in for the installer at the update location: it only records that it ran.
echo "installer ran $(date)" >> "${TMPDIR:-/tmp}/ProgramName1-installer-ran.txt"
