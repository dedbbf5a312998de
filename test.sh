d=`mktemp -d`;cp -r . $d;cd $d
lighttpd -D -f lighttpd.conf&L=$!
T=src/templets/default/;F=0
t(){ grep -qF$3 "$1" ${2-o}||echo FAIL $((F+=1)) $1;}
p(){ curl -s --retry 6 --retry-connrefused 127.0.0.1:8080/EditTemplate.aspx $(sed -nE 's/\+/%2B/g;s/.*"(__[A-Z]*[EN])" value="([^"]*).*/-d\1=\2/p' o) "$@">o;}
e(){ sed 's/</\&lt;/g;s/>/\&gt;/g' $T$1;}
>o;p;for f in $(ls $T);do t ">$f<";done
set -- $(grep -o '\w*.htm' o);t "$(e $1)"
p -d__EVENTTARGET=DataGrid1\$ctl02\$ctl00;t "$(e $2)"
cp o q;>o;p;mv q o;p -dBtnArchive= -dtxtFile=%3Cb%3Ex;t 模板编辑成功！;t '<b>x' $T$2 x
kill $L;exit $F
