# Starts the server, adds a product over SOAP and checks what it prints.
(sleep 8; echo) | mono Sunucu.exe > out.txt 2>&1 &
curl -so /dev/null --retry 10 --retry-connrefused --retry-delay 1 -H 'Content-Type: text/xml' -H 'SOAPAction: http://tempuri.org/UrunYonetici/UrunEkle' -d '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><UrunEkle xmlns="http://tempuri.org/"><ad>Kalem</ad><uretici><Ad xmlns="http://schemas.datacontract.org/2004/07/UrunYonetim">Acme</Ad></uretici></UrunEkle></s:Body></s:Envelope>' http://localhost:8733/
wait
grep -q 'Kalem (Acme) eklendi' out.txt || { cat out.txt; exit 1; }
echo '1 passed, 0 failed'
