-- Cloud database of PMSendLine: only the tables and columns that the program and the API stand-in use.
CREATE TABLE "Affiliate_Master" (
    affiliate_id varchar(50) PRIMARY KEY
);

CREATE TABLE machine (
    affiliate_id varchar(50) NOT NULL,
    code varchar(50) NOT NULL,
    name varchar(255),
    ip varchar(50),
    port integer,
    typename varchar(50),
    sn varchar(255),
    PRIMARY KEY (affiliate_id, code)
);

CREATE TABLE alert_setting (
    affiliate_id varchar(50) PRIMARY KEY,
    activelinecompany integer NOT NULL DEFAULT 0,
    activelinedep integer NOT NULL DEFAULT 0,
    activelinegroup integer NOT NULL DEFAULT 0
);

CREATE TABLE "Branch" (
    affiliate_id varchar(50) NOT NULL,
    branch_id varchar(50) NOT NULL,
    branch_name varchar(255),
    line_token varchar(255),
    is_enable integer NOT NULL DEFAULT 1,
    PRIMARY KEY (affiliate_id, branch_id)
);

CREATE TABLE "Department" (
    affiliate_id varchar(50) NOT NULL,
    department_id varchar(50) NOT NULL,
    department_name varchar(255),
    branch_id varchar(50),
    line_token varchar(255),
    PRIMARY KEY (affiliate_id, department_id)
);

CREATE TABLE "Employee" (
    affiliate_id varchar(50) NOT NULL,
    "anSEnrollNumber" varchar(50) NOT NULL,
    employee_no varchar(255) NOT NULL,
    first_name varchar(255),
    branch_id varchar(50),
    department_id varchar(50),
    password varchar(255),
    PRIMARY KEY (affiliate_id, "anSEnrollNumber")
);

-- the API's own table: the LINE device token of each app user ("<prefix>_<enroll>")
CREATE TABLE device_token (
    email varchar(255) PRIMARY KEY,
    token text NOT NULL
);
