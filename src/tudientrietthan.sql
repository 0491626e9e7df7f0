-- The dictionary's database, created from this file on the first start when the database file is missing.
CREATE TABLE cg_anhviet (ID INTEGER PRIMARY KEY, word TEXT COLLATE NOCASE, meaning TEXT, favourite_word BIT NOT NULL DEFAULT 0);
CREATE TABLE cg_vietanh (ID INTEGER PRIMARY KEY, word TEXT COLLATE NOCASE, meaning TEXT, favourite_word BIT NOT NULL DEFAULT 0);
CREATE TABLE cg_thuatngu (ID INTEGER PRIMARY KEY, word TEXT COLLATE NOCASE, meaning TEXT, favourite_word BIT NOT NULL DEFAULT 0);
CREATE TABLE cg_history (ID INTEGER PRIMARY KEY, sword TEXT, stype INTEGER);

INSERT INTO cg_anhviet (word, meaning) VALUES
('apple', 'quả táo'), ('book', 'quyển sách'), ('cat', 'con mèo'), ('dictionary', 'từ điển'),
('dog', 'con chó'), ('friend', 'người bạn'), ('house', 'ngôi nhà'), ('idea', 'ý tưởng'),
('language', 'ngôn ngữ'), ('moon', 'mặt trăng'), ('question', 'câu hỏi'), ('school', 'trường học'),
('sun', 'mặt trời'), ('water', 'nước'), ('yellow', 'màu vàng');

INSERT INTO cg_vietanh (word, meaning) VALUES
('ăn', 'eat'), ('bàn', 'table'), ('cây', 'tree'), ('đẹp', 'beautiful'), ('đi', 'go'),
('em', 'younger brother or sister'), ('hoa', 'flower'), ('mèo', 'cat'), ('nước', 'water'),
('sách', 'book'), ('tốt', 'good'), ('trường học', 'school'), ('xanh', 'blue, green'), ('yêu', 'love');

INSERT INTO cg_thuatngu (word, meaning) VALUES
('algorithm', 'thuật toán'), ('bandwidth', 'băng thông'), ('compiler', 'trình biên dịch'),
('database', 'cơ sở dữ liệu'), ('firewall', 'tường lửa'), ('interface', 'giao diện'),
('join', 'phép kết nối bảng'), ('network', 'mạng máy tính'), ('protocol', 'giao thức'),
('query', 'truy vấn'), ('server', 'máy chủ'), ('variable', 'biến');
