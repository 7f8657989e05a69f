# Types lines into the game and compares the last three lines printed.
dotnet build -v q || exit 1
pass=0
fail=0
t()
{
    out=$(eval "$2" | dotnet run --no-build | tail -n 3 | tr '\n' ' ')
    if [ "$out" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: $out"; fi
}
t title 'echo return' 'TitleScene GameScene '
t 'space on the title' 'echo space' 'TitleScene '
t running 'printf "return\nright\nleft\n"' 'GameScene x 0.20 vy 0.00 x 0.00 vy 0.00 '
t 'jumping once' 'printf "return\nspace\nspace\n"' 'GameScene x 0.00 vy 13.60 x 0.00 vy 13.60 '
t chase '{ echo return; yes "" | head -44; }' 'スレンダーマン x 0.00 vy 0.00 GameOverScene '
t 'game over' '{ echo return; yes "" | head -44; echo return; }' 'x 0.00 vy 0.00 GameOverScene GameScene '
t home '{ echo return; yes right | head -79; }' 'ただいまー x 15.20 vy 0.00 ClearScene '
echo "$pass passed, $fail failed"
[ $fail = 0 ]
