#!/bin/bash
# Starts Valneria Tuotevirtakirjanpito under Mono on the display in $DISPLAY.
# When ~/.local/share/Valneria Tuotevirtakirjanpito/ValneriaDB40.sdf is missing, it first makes that
# folder and a new database from src/ValneriaDB40.sql, the part that the Windows installer played.
set -e
cd "$(dirname "$0")"
dotnet build src/Valneria.csproj -nologo -v q
BIN="$PWD/src/bin/Debug/net48"
DIR="$HOME/.local/share/Valneria Tuotevirtakirjanpito"
if [ ! -f "$DIR/ValneriaDB40.sdf" ]; then
    mkdir -p "$DIR"
    : > "$DIR/ValneriaDB40.sdf.new"
    export DIR
    csharp -r:"$BIN/System.Data.SqlServerCe.dll" -e '
        var yhteys = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + System.Environment.GetEnvironmentVariable("DIR") + "/ValneriaDB40.sdf.new");
        yhteys.Open();
        var sql = string.Join("\n", System.IO.File.ReadAllLines("src/ValneriaDB40.sql").Where(rivi => !rivi.StartsWith("--")));
        foreach (var lause in sql.Split(";".ToCharArray()))
            if (lause.Trim().Length > 0) new System.Data.SqlServerCe.SqlCeCommand(lause, yhteys).ExecuteNonQuery();
        yhteys.Close();'
    mv "$DIR/ValneriaDB40.sdf.new" "$DIR/ValneriaDB40.sdf"
fi
# The program has no console on Windows: its standard output goes nowhere, standard error stays.
exec mono "$BIN/Valneria.exe" > /dev/null
