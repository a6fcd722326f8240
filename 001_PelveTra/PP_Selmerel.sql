-- База данных PP_Selmerel: таблицы программы PelveTra и начальные данные.
-- Вход для первого запуска: логин admin, пароль Admin1! (второй сотрудник: ivanov, Ivanov1!).
-- Пароли хранятся в виде, в котором их сохраняет смена пароля (класс Shifr).
CREATE DATABASE PP_Selmerel;
GO
USE PP_Selmerel;
GO

CREATE TABLE Pol (
    id_pol int IDENTITY(1,1) PRIMARY KEY,
    pol nvarchar(20) NOT NULL
);

CREATE TABLE Contract (
    id_contract int IDENTITY(1,1) PRIMARY KEY,
    contract nvarchar(50) NOT NULL,
    [percent] float NOT NULL,
    count_hours float NOT NULL
);

CREATE TABLE Condition (
    id_condition int IDENTITY(1,1) PRIMARY KEY,
    condition nvarchar(50) NOT NULL
);

CREATE TABLE Type_work (
    id_type_work int IDENTITY(1,1) PRIMARY KEY,
    type_work nvarchar(50) NOT NULL
);

CREATE TABLE OrderUpplier (
    id_order_upplier int IDENTITY(1,1) PRIMARY KEY,
    product nvarchar(100) NOT NULL
);

CREATE TABLE Client (
    id_client int IDENTITY(1,1) PRIMARY KEY,
    name_organization nvarchar(50) NOT NULL,
    address nvarchar(100) NOT NULL,
    surname nvarchar(50) NOT NULL,
    name nvarchar(50) NOT NULL,
    patronymic nvarchar(50) NOT NULL,
    id_pol int NOT NULL REFERENCES Pol (id_pol),
    phone nvarchar(20) NULL,
    email nvarchar(30) NULL,
    id_contract int NULL REFERENCES Contract (id_contract),
    comment nvarchar(200) NULL
);

CREATE TABLE PassportData (
    id_passport int IDENTITY(1,1) PRIMARY KEY,
    series nvarchar(4) NOT NULL,
    number nvarchar(6) NOT NULL,
    who_issued nvarchar(50) NOT NULL,
    date_issued date NOT NULL,
    registration nvarchar(100) NOT NULL
);

CREATE TABLE Employee (
    id_employee int IDENTITY(1,1) PRIMARY KEY,
    surname nvarchar(50) NOT NULL,
    name nvarchar(50) NOT NULL,
    patronymic nvarchar(50) NOT NULL,
    id_pol int NOT NULL REFERENCES Pol (id_pol),
    date_of_birth date NOT NULL,
    phone nvarchar(20) NULL,
    login nvarchar(30) NOT NULL,
    password nvarchar(200) NOT NULL,
    role nvarchar(30) NOT NULL,
    id_passport int NULL REFERENCES PassportData (id_passport)
);

CREATE TABLE Work (
    id_work int IDENTITY(1,1) PRIMARY KEY,
    id_condition int NOT NULL REFERENCES Condition (id_condition),
    id_employee int NOT NULL REFERENCES Employee (id_employee),
    data_start date NOT NULL,
    data_end date NOT NULL,
    duration float NOT NULL,
    complexity float NOT NULL,
    id_client int NOT NULL REFERENCES Client (id_client),
    id_order_upplier int NULL REFERENCES OrderUpplier (id_order_upplier),
    id_type_work int NOT NULL REFERENCES Type_work (id_type_work),
    price float NOT NULL,
    summa float NOT NULL,
    сomments nvarchar(200) NULL,
    personalDiscount float NOT NULL
);
GO

INSERT INTO Pol (pol) VALUES (N'Мужской'), (N'Женский');

INSERT INTO Condition (condition) VALUES (N'Новая'), (N'В работе'), (N'Выполнена');

INSERT INTO Type_work (type_work) VALUES (N'Установка оборудования'), (N'Настройка сети'), (N'Консультация');

INSERT INTO Contract (contract, [percent], count_hours) VALUES
    (N'Договор №1', 10, 40),
    (N'Договор №2', 5, 60);

INSERT INTO Client (name_organization, address, surname, name, patronymic, id_pol, phone, email, id_contract, comment) VALUES
    (N'ООО Ромашка', N'г. Пермь, ул. Ленина, 10', N'Петров', N'Пётр', N'Петрович', 1, N'+7(912) 345-6789', N'romashka@mail.ru', 1, N''),
    (N'ИП Смирнова', N'г. Пермь, ул. Мира, 5', N'Смирнова', N'Анна', N'Сергеевна', 2, N'+7(922) 111-2233', N'smirnova@mail.ru', 2, N'Постоянный клиент'),
    (N'АО Вектор', N'г. Пермь, ул. Куйбышева, 48', N'Козлов', N'Иван', N'Андреевич', 1, N'+7(950) 444-5566', N'', NULL, N'');

INSERT INTO OrderUpplier (product) VALUES (N'Камера видеонаблюдения'), (N'Маршрутизатор'), (N'Сервер');

INSERT INTO PassportData (series, number, who_issued, date_issued, registration) VALUES
    (N'5701', N'123456', N'ОУФМС России по Пермскому краю', '2015-06-10', N'г. Пермь, ул. Сибирская, 1'),
    (N'5702', N'654321', N'ОУФМС России по Пермскому краю', '2018-03-21', N'г. Пермь, ул. Пушкина, 7');

INSERT INTO Employee (surname, name, patronymic, id_pol, date_of_birth, phone, login, password, role, id_passport) VALUES
    (N'Сидоров', N'Алексей', N'Викторович', 1, '1985-04-12', N'+7(912) 000-1122', N'admin', N' 13952 11488 8963 5895 7827 4888 11806', N'Администратор', 1),
    (N'Иванов', N'Иван', N'Иванович', 1, '1992-09-30', N'+7(912) 000-3344', N'ivanov', N' 6132 5217 3142 7827 6005 5217 4888 11806', N'Сотрудник', 2);

INSERT INTO Work (id_condition, id_employee, data_start, data_end, duration, complexity, id_client, id_order_upplier, id_type_work, price, summa, сomments, personalDiscount) VALUES
    (3, 2, '2026-10-05', '2026-10-07', 2, 8, 1, 1, 1, 1500, 10800, N'Камеры на входе', 0),
    (3, 2, '2026-11-10', '2026-11-12', 2, 6.5, 2, NULL, 2, 1200, 7410, N'', 0),
    (2, 1, '2026-11-20', '2026-11-25', 3, 12, 3, NULL, 3, 1000, 11400, N'', 5),
    (1, 2, '2026-12-01', '2026-12-03', 1, 4, 1, NULL, 2, 1200, 4320, N'', 0);
GO
