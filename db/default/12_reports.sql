-- Tables of the report and document transactions (diferencias, pritera, tagesbericht, bericht).

