-- Schema and seed rows of the scale database; run once on an empty database.
CREATE EXTENSION IF NOT EXISTS pgcrypto;

CREATE TABLE users (
    userid serial PRIMARY KEY,
    username varchar(50) NOT NULL UNIQUE,
    password text NOT NULL,
    permission int NOT NULL
);

-- One row; its GUID is the ticket encryption key.
CREATE TABLE company (
    companyid uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    companyname varchar(100) NOT NULL
);

-- One product per mango grade: ProductId is the grade.
CREATE TABLE products (
    productid int PRIMARY KEY,
    productname varchar(50) NOT NULL
);

CREATE TABLE prices (
    priceid serial PRIMARY KEY,
    productid int NOT NULL REFERENCES products,
    price numeric(10, 2) NOT NULL,
    date timestamp NOT NULL
);

CREATE TABLE weights (
    weightid uuid PRIMARY KEY DEFAULT gen_random_uuid(),
    weightidentifier varchar(50),
    customername varchar(100),
    grade int NOT NULL,
    weightin numeric(10, 2) NOT NULL,
    weightout numeric(10, 2) NOT NULL DEFAULT 0,
    totalweight numeric(10, 2) NOT NULL DEFAULT 0,
    productprice numeric(10, 2) NOT NULL DEFAULT 0,
    totalamount numeric(12, 2) NOT NULL DEFAULT 0,
    timein timestamp NOT NULL,
    timeout timestamp,
    payoutdatetime timestamp,
    completed boolean NOT NULL DEFAULT false,
    scaleid int NOT NULL
);

-- A product's current price is its latest.
CREATE FUNCTION current_price(product int) RETURNS numeric
    LANGUAGE sql STABLE
    AS 'SELECT price FROM prices WHERE productid = product ORDER BY date DESC, priceid DESC LIMIT 1';

CREATE VIEW scaletransactions AS
    SELECT timein, timeout, weightidentifier, customername, grade, weightin, weightout, totalweight,
           productprice, scaleid
    FROM weights;

CREATE VIEW mangotellerreport AS
    SELECT payoutdatetime, customername, grade, totalweight, productprice, totalamount
    FROM weights
    WHERE payoutdatetime IS NOT NULL;

INSERT INTO users (username, password, permission) VALUES
    ('admin', crypt('admin123', gen_salt('bf')), 1),
    ('scale', crypt('scale123', gen_salt('bf')), 3);

INSERT INTO company (companyname) VALUES ('Sample Fruit');

INSERT INTO products (productid, productname) VALUES
    (1, 'First Grade'), (2, 'Second Grade'), (3, 'Third Grade');

INSERT INTO prices (productid, price, date) VALUES
    (1, 12.50, localtimestamp), (2, 9.00, localtimestamp), (3, 5.50, localtimestamp);
