set -e
dotnet run -- 0.6 0.4 0.5 clip | grep -x '2: camera on, alpha 1'
dotnet run -- 0.1 0 1 | grep -m1 ' on' | grep -x '6: camera on, alpha 0.1'
