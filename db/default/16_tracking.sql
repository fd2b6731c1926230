-- Schema of the vehicle tracking panels (wlog_chasis, wlog_chasisccs, wlog_chasisdispo,
-- wlog_verifica) on the Default store, beside the vehicle log tables of 07_logistics.sql. Tables
-- that other parts also use carry every column the tree reads or writes for them.

