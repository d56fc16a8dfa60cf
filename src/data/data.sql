-- IOREG's database, made into data/data.mdb beside IOREG.exe by the build (sqlite3).
-- Text is VARCHAR, Jet's Long Integer is INT, autonumbers are INTEGER PRIMARY KEY AUTOINCREMENT,
-- dates DATETIME and attachments BLOB.

CREATE TABLE settings (
    smsapi VARCHAR(255), sms_onoff VARCHAR(10),
    email_id VARCHAR(255), `password` VARCHAR(255), smtp_server VARCHAR(255), smtp_port VARCHAR(10),
    enable_ssl VARCHAR(10), email_onoff VARCHAR(10),
    auto_backup VARCHAR(10), backup_type VARCHAR(20), no_of_day INT, last_backup DATETIME
);

CREATE TABLE user_mst (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    userid VARCHAR(50), `password` VARCHAR(50),
    inward VARCHAR(1), outward VARCHAR(1), division VARCHAR(1), backup VARCHAR(1), setting VARCHAR(1),
    inward_reg VARCHAR(1), outward_reg VARCHAR(1), summary_report VARCHAR(1)
);

CREATE TABLE module_mst (
    module_id INTEGER PRIMARY KEY AUTOINCREMENT,
    module_name VARCHAR(50),
    per_view VARCHAR(1), per_add VARCHAR(1), per_edit VARCHAR(1), per_delete VARCHAR(1), per_print VARCHAR(1)
);

CREATE TABLE user_permission (
    record_id INTEGER PRIMARY KEY AUTOINCREMENT,
    userid INT DEFAULT 0,
    module_id INT,
    per_view VARCHAR(1), per_add VARCHAR(1), per_edit VARCHAR(1), per_delete VARCHAR(1), per_print VARCHAR(1)
);

CREATE TABLE extra_mst (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    type VARCHAR(10),
    extcap1 VARCHAR(50), extcap2 VARCHAR(50), extcap3 VARCHAR(50), extcap4 VARCHAR(50), extcap5 VARCHAR(50),
    extcap6 VARCHAR(50), extcap7 VARCHAR(50), extcap8 VARCHAR(50), extcap9 VARCHAR(50), extcap10 VARCHAR(50)
);

CREATE TABLE division_mst (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    division_nm VARCHAR(100), prefix VARCHAR(20), start_no INT
);

CREATE TABLE inward_outward_mst (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    en_type VARCHAR(10), prefix VARCHAR(20), inout_no VARCHAR(20), inout_date DATETIME, division INT,
    attention_to VARCHAR(255), company VARCHAR(255), address TEXT, city VARCHAR(100), from_desti VARCHAR(255),
    mobile_no VARCHAR(50), email VARCHAR(255), sender_person VARCHAR(255), content VARCHAR(255),
    deliver_type VARCHAR(100), inout_note TEXT,
    extf1 VARCHAR(255), extf2 VARCHAR(255), extf3 VARCHAR(255), extf4 VARCHAR(255), extf5 VARCHAR(255),
    extf6 VARCHAR(255), extf7 VARCHAR(255), extf8 VARCHAR(255), extf9 VARCHAR(255), extf10 VARCHAR(255),
    attach_file BLOB, en_dt DATETIME, uid INT, is_demo VARCHAR(3) DEFAULT 'No'
);

CREATE TABLE template_mst (
    template_id INTEGER PRIMARY KEY AUTOINCREMENT,
    temp_name VARCHAR(100), temp_type VARCHAR(10), temp_subject VARCHAR(255), temp_body TEXT, temp_onoff VARCHAR(1)
);

CREATE TABLE profile (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    company VARCHAR(255), website VARCHAR(255), email VARCHAR(255), phone VARCHAR(50), address TEXT
);

-- Every module the code checks; these per_* values are a new user's starting rights.
INSERT INTO module_mst (module_name, per_view, per_add, per_edit, per_delete, per_print) VALUES
    ('Inward Master', '0', '0', '0', '0', '0'),
    ('Outward Master', '0', '0', '0', '0', '0'),
    ('Division Master', '0', '0', '0', '0', '0'),
    ('Inward Register', '0', '0', '0', '0', '0'),
    ('Outward Register', '0', '0', '0', '0', '0'),
    ('Data Backup', '0', '0', '0', '0', '0'),
    ('Profile Master', '0', '0', '0', '0', '0'),
    ('User Master', '0', '0', '0', '0', '0'),
    ('User Permission', '0', '0', '0', '0', '0'),
    ('Extra Field Settings', '0', '0', '0', '0', '0'),
    ('Flush Data', '0', '0', '0', '0', '0'),
    ('SMS Settings', '0', '0', '0', '0', '0'),
    ('E-mail Settings', '0', '0', '0', '0', '0');

-- The administrator (id 1, password admin) with every right.
INSERT INTO user_mst (id, userid, `password`, inward, outward, division, backup, setting, inward_reg, outward_reg, summary_report)
    VALUES (1, 'admin', 'admin', '1', '1', '1', '1', '1', '1', '1', '1');
INSERT INTO user_permission (userid, module_id, per_view, per_add, per_edit, per_delete, per_print)
    SELECT 1, module_id, '1', '1', '1', '1', '1' FROM module_mst;

-- The eight notices that frmIO sends and frmsmsemail edits.
INSERT INTO template_mst (temp_name, temp_type, temp_subject, temp_body, temp_onoff) VALUES
    ('Document/Parcel Received E-mail - From Party', 'E-mail', 'Document/Parcel received',
     'Dear <<Company_Name>>, <<Document_Parcel>> from <<Sender_Person_Name>> was received by <<Receiver_Person_Name>> on <<Date_Time>> by <<Delivery_Type>>. <<Inout_Note>>', '1'),
    ('Document/Parcel Received E-mail - To Party', 'E-mail', 'Your document/parcel is received',
     'Dear <<Sender_Person_Name>>, your <<Document_Parcel>> was received by <<Receiver_Person_Name>> on <<Date_Time>> by <<Delivery_Type>>.', '1'),
    ('Document/Parcel Received SMS - From Party', 'SMS', '',
     '<<Document_Parcel>> from <<Sender_Person_Name>> received by <<Receiver_Person_Name>> on <<Date_Time>>.', '1'),
    ('Document/Parcel Received SMS - To Party', 'SMS', '',
     'Dear <<Sender_Person_Name>>, your <<Document_Parcel>> was received on <<Date_Time>>.', '1'),
    ('Document/Parcel Sent E-mail - From Party', 'E-mail', 'Document/Parcel sent',
     'Dear <<Company_Name>>, <<Document_Parcel>> was sent by <<Sender_Person_Name>> to <<Receiver_Person_Name>> on <<Date_Time>> by <<Delivery_Type>>. <<Inout_Note>>', '1'),
    ('Document/Parcel Sent E-mail - To Party', 'E-mail', 'A document/parcel is sent to you',
     'Dear <<Receiver_Person_Name>>, <<Document_Parcel>> was sent to you by <<Sender_Person_Name>> on <<Date_Time>> by <<Delivery_Type>>.', '1'),
    ('Document/Parcel Sent SMS - From Party', 'SMS', '',
     '<<Document_Parcel>> sent by <<Sender_Person_Name>> to <<Receiver_Person_Name>> on <<Date_Time>>.', '1'),
    ('Document/Parcel Sent SMS - To Party', 'SMS', '',
     'Dear <<Receiver_Person_Name>>, <<Document_Parcel>> was sent to you on <<Date_Time>>.', '1');
