-- The database of the Welririx Budgeting library (PostgreSQL 15 stands in for the product's SQL Server).

begin;

create schema resources;
create schema budgeting;

-- resources.employee: employees, referenced by EMPID; the null record is EMPID ' '.
create table resources.employee (
    empid varchar(12) not null primary key
);

-- resources.budgetnumber: budget numbers; BUDGETNUMBER is the display code.
create table resources.budgetnumber (
    budgetnumberkey integer not null primary key,
    budgetnumber varchar(30) not null
);

-- resources.journal: journal lines whose amounts debit or credit budget numbers.
create table resources.journal (
    journalkey integer not null primary key,
    transactiondttm timestamp,
    amount numeric(19,4),
    origin varchar(1),
    transactionnumber integer,
    debitbudgetnumberkey integer default 1
        constraint fk_journal_debitbudgetnumberkey references resources.budgetnumber (budgetnumberkey),
    creditbudgetnumberkey integer default 1
        constraint fk_journal_creditbudgetnumberkey references resources.budgetnumber (budgetnumberkey)
);

-- budgeting.bgtdefn: budget definitions (component Budget).
create table budgeting.bgtdefn (
    bgtdfnkey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    bgtid varchar(20) not null unique,
    comments text,
    comments_search varchar(2000),
    bgtdesc varchar(300),
    enddt timestamp,
    modby varchar(30),
    moddttm timestamp,
    startdt timestamp
);

-- budgeting.bgtorg: the organization tree of a budget (component BudgetOrganization).
create table budgeting.bgtorg (
    orgkey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    bgtdfnkey integer default 1
        constraint fk_bgtorg_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    modby varchar(30),
    moddttm timestamp,
    orgdesc varchar(300),
    orgid varchar(20) not null,
    parentkey integer default 1
        constraint fk_bgtorg_parentkey references budgeting.bgtorg (orgkey)
);

-- budgeting.bgtcat: the category tree of a budget (component Category).
create table budgeting.bgtcat (
    catkey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    bgtdfnkey integer default 1
        constraint fk_bgtcat_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    catid varchar(20) not null,
    catdesc varchar(300),
    modby varchar(30),
    moddttm timestamp,
    parentkey integer default 1
        constraint fk_bgtcat_parentkey references budgeting.bgtcat (catkey)
);

-- budgeting.bgtalloc: the amount allocated to one category of one organization (component Allocation).
create table budgeting.bgtalloc (
    allockey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    allocamt numeric(19,4),
    catkey integer default 1
        constraint fk_bgtalloc_catkey references budgeting.bgtcat (catkey),
    bgtdfnkey integer default 1
        constraint fk_bgtalloc_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    chngdttm timestamp,
    empid varchar(12) default ' '
        constraint fk_bgtalloc_empid references resources.employee (empid),
    modby varchar(30),
    moddttm timestamp,
    orgkey integer default 1
        constraint fk_bgtalloc_orgkey references budgeting.bgtorg (orgkey),
    reason varchar(300),
    unique (catkey, orgkey)
);

-- budgeting.bgthist: one row per change of an allocation's amount (component AllocationHistory).
create table budgeting.bgthist (
    bgthistkey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    allockey integer default 1
        constraint fk_bgthist_allockey references budgeting.bgtalloc (allockey),
    allocamt numeric(19,4),
    bgtdfnkey integer default 1
        constraint fk_bgthist_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    chngamt numeric(19,4),
    chngdttm timestamp,
    empid varchar(12) default ' '
        constraint fk_bgthist_empid references resources.employee (empid),
    modby varchar(30),
    moddttm timestamp,
    reason varchar(300)
);

-- budgeting.catbgtlink: links of budget numbers to allocations (component CategoryBudgetLink).
create table budgeting.catbgtlink (
    expnokey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    allockey integer default 1
        constraint fk_bgtexpno_allockey references budgeting.bgtalloc (allockey),
    bgtdfnkey integer default 1
        constraint fk_bgtexpno_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    bgtno integer default 1
        constraint fk_bgtexpno_bgtno references resources.budgetnumber (budgetnumberkey),
    modby varchar(30),
    moddttm timestamp,
    srcallckey integer default 1
        constraint fk_bgtexpno_srcallckey references budgeting.bgtalloc (allockey)
);

-- budgeting.bgtorgac: an employee's access to an organization of a budget (component OrganizationAuthorization).
create table budgeting.bgtorgac (
    orgaccesskey integer not null primary key,
    empaccess varchar(1) default 'V',
    addby varchar(30),
    adddttm timestamp default now(),
    bgtdfnkey integer default 1
        constraint fk_bgtorgac_bgtdfnkey references budgeting.bgtdefn (bgtdfnkey),
    empid varchar(12) default ' '
        constraint fk_bgtorgac_empid references resources.employee (empid),
    modby varchar(30),
    moddttm timestamp,
    orgkey integer default 1
        constraint fk_bgtorgac_orgkey references budgeting.bgtorg (orgkey),
    unique (bgtdfnkey, empid, orgkey)
);

-- budgeting.ejournal: encumbrance journal lines (component Encumbrance).
create table budgeting.ejournal (
    journalkey integer not null primary key,
    addby varchar(30),
    adddttm timestamp default now(),
    adjtype varchar(1) not null default 'C',
    amount numeric(19,4),
    bgtno integer default 1
        constraint fk_ejournal_bgtno references resources.budgetnumber (budgetnumberkey),
    jrnldesc varchar(300),
    modby varchar(30),
    moddttm timestamp,
    origin varchar(1),
    trnno integer not null
);

create sequence resources.zeq_budgetnumber as integer start with 2;
create sequence resources.zeq_journal as integer start with 2;
create sequence budgeting.zeq_bgtdefn as integer start with 2;
create sequence budgeting.zeq_bgtorg as integer start with 2;
create sequence budgeting.zeq_bgtcat as integer start with 2;
create sequence budgeting.zeq_bgtalloc as integer start with 2;
create sequence budgeting.zeq_bgthist as integer start with 2;
create sequence budgeting.zeq_catbgtlink as integer start with 2;
create sequence budgeting.zeq_bgtorgac as integer start with 2;
create sequence budgeting.zeq_ejournal as integer start with 2;

insert into resources.employee (empid) values (' ');
insert into resources.budgetnumber (budgetnumberkey, budgetnumber) values (1, '');
insert into budgeting.bgtdefn (bgtdfnkey, bgtid) values (1, '');
insert into budgeting.bgtorg (orgkey, orgid, bgtdfnkey, parentkey) values (1, '', 1, 1);
insert into budgeting.bgtcat (catkey, catid, bgtdfnkey, parentkey) values (1, '', 1, 1);
insert into budgeting.bgtalloc (allockey, catkey, bgtdfnkey, empid, orgkey) values (1, 1, 1, ' ', 1);
insert into budgeting.bgthist (bgthistkey, allockey, bgtdfnkey, empid) values (1, 1, 1, ' ');
insert into budgeting.catbgtlink (expnokey, allockey, bgtdfnkey, bgtno, srcallckey) values (1, 1, 1, 1, 1);
insert into budgeting.bgtorgac (orgaccesskey, bgtdfnkey, empid, orgkey) values (1, 1, ' ', 1);
insert into budgeting.ejournal (journalkey, adjtype, bgtno, trnno) values (1, 'C', 1, 0);

commit;
